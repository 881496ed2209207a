<%@ WebService Language="C#" Class="Ixmefen.Web.Services.Menu_Run" %>
