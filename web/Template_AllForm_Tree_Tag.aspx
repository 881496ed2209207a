<%@ Page Language="C#" Inherits="Ixmefen.Web.Template_AllForm_Tree_Tag" %>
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
<%= strFormHtml %>
</body>
</html>
