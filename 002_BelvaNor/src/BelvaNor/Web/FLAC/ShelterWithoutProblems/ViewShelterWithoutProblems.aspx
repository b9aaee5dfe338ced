<%@ Page Title="Shelter case without problems" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="ViewShelterWithoutProblems.aspx.cs" Inherits="BelvaNor.Web.FLAC.ShelterWithoutProblems.View" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Shelter case without problems</h2>
</asp:Content>
