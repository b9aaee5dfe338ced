<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="header.ascx.cs" Inherits="BelvaNor.Web.controls.header" %>
<div class="header">
    <a href="/FLAC/Index.aspx">FLAC cases</a>
</div>
