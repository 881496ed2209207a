<%@ Page Language="C#" Inherits="Ixmefen.Web.Tp_Report_TitleList1111" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strSearchFormHtml %>
<%= strListHtml %>
</body>
</html>
