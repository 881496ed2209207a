<%@ Page Language="C#" Inherits="Ixmefen.Publish.Publish_AcceptReport" %>
