<%@ WebService Language="C#" Class="Ixmefen.Web.Services.Entity_Run" %>
