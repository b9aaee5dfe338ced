<%@ Page Title="Death case" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="BelvaNor.Web.FLAC.Death.View" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Death case</h2>
</asp:Content>
