<%@ Page Title="Documents and route of departure" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="SummaryReport2.aspx.cs" Inherits="BelvaNor.Web.FLAC.Reports.Ixvitec.SummaryReport2" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="Panel1" runat="server">
        <h2>Documents in possession</h2>
        <asp:GridView ID="gvDocumentsInPossession" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Document" HeaderText="Document" />
                <asp:BoundField DataField="DocumentTotal" HeaderText="Clients" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server">
        <h2>Route of departure</h2>
        <asp:GridView ID="gvRouteOfDeparture" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="RouteOfTravel" HeaderText="Route of departure" />
                <asp:BoundField DataField="RouteOfDepartureTotal" HeaderText="Clients" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
