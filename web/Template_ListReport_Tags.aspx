<%@ Page Language="C#" Inherits="Galrolia.Web.Template_ListReport_Tags" %>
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
