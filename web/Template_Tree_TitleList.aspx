<%@ Page Language="C#" Inherits="Galrolia.Web.Template_Tree_TitleList" %>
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
