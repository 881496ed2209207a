<%@ Page Language="C#" Inherits="Galrolia.Web.Template_Tree_ListForm" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strTreeHtml %>
<%= strSearchFormHtml %>
<%= strListHtml %>
</body>
</html>
