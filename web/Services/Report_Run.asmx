<%@ WebService Language="C#" Class="Ixmefen.Web.Services.Report_Run" %>
