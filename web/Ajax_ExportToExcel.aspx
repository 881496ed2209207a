<%@ Page Language="C#" Inherits="Ajax_ExportToExcel" %>
