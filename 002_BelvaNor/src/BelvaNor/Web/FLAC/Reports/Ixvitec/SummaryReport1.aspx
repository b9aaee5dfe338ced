<%@ Page Title="Women clients" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="SummaryReport1.aspx.cs" Inherits="BelvaNor.Web.FLAC.Reports.Ixvitec.SummaryReport1" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="Panel3" runat="server">
        <h2>Women clients</h2>
        <asp:GridView ID="gvWomenClients" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="DistrictName" HeaderText="District" />
                <asp:BoundField DataField="DistrictTotal" HeaderText="Women" />
                <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                <asp:BoundField DataField="DestinationCountryTotal" HeaderText="Women" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="gvLegalStatus" runat="server" />
    </asp:Panel>
</asp:Content>
