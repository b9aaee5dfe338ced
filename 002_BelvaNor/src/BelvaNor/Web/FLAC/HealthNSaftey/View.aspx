<%@ Page Title="Health and safety case" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="BelvaNor.Web.FLAC.HealthNSaftey.View" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Health and safety case</h2>
    <a href="../Index.aspx">Back to the cases</a>
</asp:Content>
