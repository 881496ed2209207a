<%@ Page Language="C#" Inherits="pageValidator_Ajax_CheckExist" %>
