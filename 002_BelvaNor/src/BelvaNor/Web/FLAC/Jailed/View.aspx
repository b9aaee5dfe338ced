<%@ Page Title="Jailed case" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="BelvaNor.Web.FLAC.Jailed.View" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Jailed case</h2>
    <a href="../Index.aspx">Back to the cases</a>
</asp:Content>
