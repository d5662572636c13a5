<%@ Application Codebehind="Global.asax.cs" Inherits="Practice1.MvcApplication" Language="C#" %>
