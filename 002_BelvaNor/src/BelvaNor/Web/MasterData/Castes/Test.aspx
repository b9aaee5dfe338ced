<%@ Page Title="Castes" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Test.aspx.cs" Inherits="BelvaNor.Web.MasterData.Castes.Test" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePannel1" runat="server"><ContentTemplate>
        <h2>Castes</h2>
        <p>Caste: <asp:TextBox ID="txtCasteName" runat="server" /></p>
        <p>Ethnicity: <asp:DropDownList ID="ddlEthnicityID" runat="server" /></p>
        <p>Discriminated: <asp:RadioButton ID="rbDiscriminatedYes" runat="server" GroupName="Discriminated" Text="Yes" />
            <asp:RadioButton ID="rbDiscriminatedNo" runat="server" GroupName="Discriminated" Text="No" /></p>
        <asp:HiddenField ID="hfCasteID" runat="server" />
        <p><asp:Button ID="btnSave" runat="server" Text="Save" /></p>
        <asp:GridView ID="gvCaste" runat="server" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
