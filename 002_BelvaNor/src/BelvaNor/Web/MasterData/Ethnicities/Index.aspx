<%@ Page Title="Ethnicities" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="BelvaNor.Web.MasterData.Ethnicities.Index" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Ethnicities</h2>
    <asp:GridView ID="gvEthnicity" runat="server" />
</asp:Content>
