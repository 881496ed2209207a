<%@ WebService Language="C#" Class="Galrolia.Web.Services.RemoteEditFuJian" %>
