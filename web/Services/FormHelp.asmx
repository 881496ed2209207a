<%@ WebService Language="C#" Class="Ixmefen.Web.Services.FormHelp" %>
