<%@ Page Language="C#" Inherits="Galrolia.Web.Tp_Form_ListForm" %>
<!DOCTYPE html>
<html>
<head>
<title><%= EntName %></title>
<%= strHead %>
</head>
<body>
<%= strSearchFormHtml %>
<%= strListHtml %>
</body>
</html>
