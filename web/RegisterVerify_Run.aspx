<%@ Page Language="C#" Inherits="Galrolia.Web.RegisterVerify_Run" %>
