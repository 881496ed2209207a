<%@ Page Language="C#" Inherits="Galrolia.Web.Template_ListReport_Tree_Tags" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strTagHtml %>
<%= strTreeHtml %>
<%= strSearchFormHtml %>
<%= strListReportHtml %>
<%= strListFormHtml %>
<%= strFormHtml %>
</body>
</html>
