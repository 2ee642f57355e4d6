<%@ Page Language="C#" %>
<p>view: ID=<%: Request.QueryString["ID"] %></p>
<%= new AlvaVo().getSystemInfor() %>
