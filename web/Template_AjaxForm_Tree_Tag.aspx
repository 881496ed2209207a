<%@ Page Language="C#" Inherits="Ixmefen.Web.Template_AjaxForm_Tree_Tag" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strTagHtml %>
<%= strTreeHtml %>
<%= strFormHtml %>
</body>
</html>
