<%@ Page Language="C#" Inherits="Ixmefen.Web.Tp_Form_List_Tree_Tag3" %>
<!DOCTYPE html>
<html>
<head>
<title><%= templateObj.EntName %></title>
<%= templateObj.strHead %>
</head>
<body>
<%= templateObj.strTagHtml %>
<% if (templateObj.moduleMsgList != null) foreach (int areaId in templateObj.moduleMsgList.Keys) { %>
<%= templateObj.GetModuleHtml(areaId) %>
<% } %>
</body>
</html>
