<%@ Page Title="Free legal and paralegal service case" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="BelvaNor.Web.FLAC.FLAPS.View" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Free legal and paralegal service case</h2>
</asp:Content>
