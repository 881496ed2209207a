<%@ Page Language="C#" Inherits="Galrolia.Web.Template_Tree_AjaxForm" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strTreeHtml %>
<%= strFormHtml %>
</body>
</html>
