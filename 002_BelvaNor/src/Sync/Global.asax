<%@ Application CodeBehind="Global.asax.cs" Inherits="Sync.Global" Language="C#" %>
