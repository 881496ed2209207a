<%@ Page Language="C#" Inherits="Galrolia.Web.Template_Browse" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strRePortHtml %>
</body>
</html>
