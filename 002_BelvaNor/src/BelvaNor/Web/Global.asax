<%@ Application CodeBehind="Global.asax.cs" Inherits="BelvaNor.Web.Global" Language="C#" %>
