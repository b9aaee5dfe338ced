<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Header.ascx.cs" Inherits="BelvaNor.Web.Training.Controls.Header" %>
<div class="header">
    <a href="/FLAC/Index.aspx">FLAC cases</a>
    <a href="/Training/TrnReport/EmploymentByEvent.aspx">Employment by event</a>
</div>
