<%@ Page Title="IC knowledge" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="BelvaNor.Web.MasterData.ICKnowledge.Index" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>IC knowledge</h2>
    <asp:GridView ID="gvICKnowledge" runat="server" />
</asp:Content>
