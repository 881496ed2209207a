<%@ Page Language="C#" Inherits="Galrolia.Web.Tp_Form_DefaultForm" %>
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
