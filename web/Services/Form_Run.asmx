<%@ WebService Language="C#" Class="Ixmefen.Web.Services.Form_Run" %>
