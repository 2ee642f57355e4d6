<%@ Page Language="C#" %>
<p>list: classID=<%: Request.QueryString["classID"] %>, Page=<%: Request.QueryString["Page"] %></p>
<%= new AlvaVo().getSystemInfor() %>
