<%@ Page Language="C#" Inherits="Ajax_RemoveEntityData" %>
