<%@ WebHandler Language="C#" Class="Ixmefen.Web.Ajax.DownLoad" %>
