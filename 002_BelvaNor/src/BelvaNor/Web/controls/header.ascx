<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="header.ascx.cs" Inherits="BelvaNor.Web.controls.header" %>
<div class="header">
    <a href="/FLAC/Index.aspx">FLAC cases</a>
    <a href="/FLAC/Reports/CaseNatureReport.aspx">Nature of cases</a>
    <a href="/FLAC/Reports/CasteDisagregationReport.aspx">Caste disaggregation</a>
    <a href="/FLAC/Reports/LegalStatusMigrantsReport.aspx">Legal status of migrants</a>
    <a href="/FLAC/Reports/SummaryReport.aspx">Summary</a>
    <a href="/FLAC/Reports/Ixvitec/CasteDisagregationReport.aspx">Shelter caste disaggregation</a>
    <a href="/FLAC/Reports/Ixvitec/SummaryReport1.aspx">Shelter summary 1</a>
    <a href="/FLAC/Reports/Ixvitec/SummaryReport2.aspx">Shelter summary 2</a>
    <a href="/FLAC/Reports/Ixvitec/Summary3.aspx">Shelter summary 3</a>
    <a href="/FLAC/Reports/Ixvitec/SummaryReport4.aspx">Shelter summary 4</a>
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
