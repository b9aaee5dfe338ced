<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="header.ascx.cs" Inherits="BelvaNor.Web.controls.header" %>
<div class="header">
    <a href="/FLAC/Index.aspx">FLAC cases</a>
    <a href="/MasterData/Ethnicities/Index.aspx">Ethnicities</a>
    <a href="/MasterData/EvidenceType/Index.aspx">Evidence types</a>
    <a href="/MasterData/FamilyMember/Index.aspx">Family members</a>
    <a href="/MasterData/FollowUps/Index.aspx">Follow-ups</a>
    <a href="/MasterData/ICKnowledge/Index.aspx">IC knowledge</a>
    <a href="/MasterData/ICRecommendation/Index.aspx">IC recommendations</a>
    <a href="/MasterData/JobOfferSource/Index.aspx">Job offer sources</a>
    <a href="/MasterData/GovCeilings/Index.aspx">Government ceilings</a>
    <a href="/MasterData/Castes/Test.aspx">Castes</a>
    <a href="/Training/TrnReport/EmploymentByEvent.aspx">Employment by event</a>
    <a href="/Test.aspx">Test workbook</a>
</div>
