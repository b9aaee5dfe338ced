<%@ Page Title="Job offer sources" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="BelvaNor.Web.MasterData.JobOfferSource.Index" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Job offer sources</h2>
    <asp:GridView ID="gvJobOfferSource" runat="server" />
</asp:Content>
