<%@ Page Title="Evidence types" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="BelvaNor.Web.MasterData.EvidenceType.Index" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evidence types</h2>
    <asp:GridView ID="gvEvidenceType" runat="server" />
</asp:Content>
