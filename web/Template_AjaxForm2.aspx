<%@ Page Language="C#" Inherits="Galrolia.Web.Template_AjaxForm2" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strFormHtml %>
</body>
</html>
