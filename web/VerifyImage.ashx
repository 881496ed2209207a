<%@ WebHandler Language="C#" Class="Ixmefen.Common.VerifyImage" %>
