<%@ Page Title="Follow-ups" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="BelvaNor.Web.MasterData.FollowUps.Index" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Follow-ups</h2>
    <asp:GridView ID="gvFollowUp" runat="server" />
</asp:Content>
