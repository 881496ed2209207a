<%@ Page Language="C#" Inherits="Galrolia.Web.Template_AjaxForm" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strHead2 %>
<%= strFormHtml %>
</body>
</html>
