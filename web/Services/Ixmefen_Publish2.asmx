<%@ WebService Language="C#" Class="Ixmefen.Web.Services.Ixmefen_Publish2" %>
