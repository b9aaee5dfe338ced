<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="header.ascx.cs" Inherits="BelvaNor.Web.controls.header" %>
<div class="header">
    <a href="/FLAC/Index.aspx">FLAC cases</a>
    <a href="/MasterData/GovCeilings/Index.aspx">Government ceilings</a>
    <a href="/MasterData/Castes/Test.aspx">Castes</a>
    <a href="/Training/TrnReport/EmploymentByEvent.aspx">Employment by event</a>
    <a href="/Test.aspx">Test workbook</a>
</div>
