<%@ Page Language="C#" Inherits="Galrolia.Web.Template_SearchList" %>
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
