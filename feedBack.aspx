<%@ Page Language="C#" %>
<p>feedBack: Page=<%: Request.QueryString["Page"] %></p>
<%= new AlvaVo().getSystemInfor() %>
