<%@ WebService Language="C#" Class="Galrolia.Web.Services.Ixmefen_User" %>
