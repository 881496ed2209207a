<%@ WebService Language="C#" Class="Ixmefen.Web.Services.App_Run" %>
