<%@ Page Language="C#" Inherits="Galrolia.Web.Template_Tree_Detail" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strTreeHtml %>
<%= strRePortHtml %>
</body>
</html>
