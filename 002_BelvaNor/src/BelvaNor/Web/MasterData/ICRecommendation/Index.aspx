<%@ Page Title="IC recommendations" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="BelvaNor.Web.MasterData.ICRecommendation.Index" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>IC recommendations</h2>
    <asp:GridView ID="gvICRecommendation" runat="server" />
</asp:Content>
