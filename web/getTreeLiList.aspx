<%@ Page Language="C#" Inherits="Galrolia.Web.getTreeLiList" %>
