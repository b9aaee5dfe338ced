<%@ Page Title="Contract-issue case" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="BelvaNor.Web.FLAC.ContractIssue.View" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Contract-issue case</h2>
</asp:Content>
