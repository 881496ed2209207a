<%@ Page Language="C#" Inherits="Ixmefen.Publish.Publish_AcceptForm" %>
