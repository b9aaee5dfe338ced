<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="footer.ascx.cs" Inherits="BelvaNor.Web.controls.footer" %>
<div class="footer">BelvaNor case management</div>
