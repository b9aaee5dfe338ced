<%@ Page Title="Shelter caste disaggregation" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="CasteDisagregationReport.aspx.cs" Inherits="BelvaNor.Web.FLAC.Reports.Ixvitec.CasteDisagregationReport" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Caste disaggregation</h2>
    <table>
        <tr><th>Caste</th><th>Region</th><th>Men</th><th>Women</th></tr>
        <tr><td>Dalit</td><td>Hill</td><td><asp:Label ID="lblDalitHillMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblDalitHillFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Dalit</td><td>Madhesh/Terai</td><td><asp:Label ID="lblDalitMadheshMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblDalitMadheshFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Janajati</td><td>Mountain</td><td><asp:Label ID="lblJanajatiMountainMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblJanajatiMountainFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Janajati</td><td>Hill</td><td><asp:Label ID="lblJanajatiHillMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblJanajatiHillFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Janajati</td><td>Madhesh/Terai</td><td><asp:Label ID="lblJanajatiMadheshMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblJanajatiMadheshFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Newar</td><td>Discriminated</td><td><asp:Label ID="lblJanajatiNewarDiscMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblJanajatiNewarDiscFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Newar</td><td>Non-discriminated</td><td><asp:Label ID="lblJanajatiNewarNonDiscMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblJanajatiNewarNonDiscFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Brahmin</td><td>Hill</td><td><asp:Label ID="lblBrahminHillMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblBrahminHillFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Brahmin</td><td>Madhesh/Terai</td><td><asp:Label ID="lblBrahminMadheshMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblBrahminMadheshFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Chhetri</td><td>Hill</td><td><asp:Label ID="lblChhetriHillMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblChhetriHillFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Chhetri</td><td>Madhesh/Terai</td><td><asp:Label ID="lblChhetriMadheshMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblChhetriMadheshFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Thakuri</td><td>Hill</td><td><asp:Label ID="lblThakuriHillMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblThakuriHillFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td>Other</td><td>Madhesh</td><td><asp:Label ID="lblOtherMaleDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblOtherFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td colspan="2">Total</td><td><asp:Label ID="lblNoOfMenDistrict" runat="server" Text="0" /></td><td><asp:Label ID="lblNoOfFemaleDistrict" runat="server" Text="0" /></td></tr>
        <tr><td colspan="2">Grand total</td><td colspan="2"><asp:Label ID="lblGrandTotalDistrict" runat="server" Text="0" /></td></tr>
    </table>
</asp:Content>
