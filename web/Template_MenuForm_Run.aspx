<%@ Page Language="C#" Inherits="Ixmefen.Web.Template_MenuForm_Run" %>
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
