<%@ Page Language="C#" Inherits="Galrolia.Web.Template_SearchSummaryList" %>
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
