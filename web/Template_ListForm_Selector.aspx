<%@ Page Language="C#" Inherits="Ixmefen.Web.Template_ListForm_Selector" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strTagHtml %>
<%= strSearchFormHtml %>
<%= strListReportHtml %>
<%= strListFormHtml %>
</body>
</html>
