<%@ WebService Language="C#" Class="Ixmefen.Web.Services.User_Run" %>
