<%@ Page Title="Family members" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="BelvaNor.Web.MasterData.FamilyMember.Index" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Family members</h2>
    <asp:GridView ID="gvFamilyMember" runat="server" />
</asp:Content>
