<%@ Application Codebehind="Global.asax.cs" Inherits="MVC.MvcApplication" Language="C#" %>
