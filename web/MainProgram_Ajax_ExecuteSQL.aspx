<%@ Page Language="C#" Inherits="MainProgram_Ajax_ExecuteSQL" %>
