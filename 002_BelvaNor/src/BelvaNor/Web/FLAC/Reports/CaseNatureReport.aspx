<%@ Page Title="Nature of cases" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="CaseNatureReport.aspx.cs" Inherits="BelvaNor.Web.FLAC.Reports.CaseNatureReport" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="Panel3" runat="server">
        <h2>Nature of cases</h2>
        <asp:GridView ID="gvNatureOfCase" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="CaseTemplate" HeaderText="Case type" />
                <asp:BoundField DataField="NatureOfCases" HeaderText="Nature of case" />
                <asp:BoundField DataField="TotalNoOfCaseReceived" HeaderText="Received" />
                <asp:BoundField DataField="TotalCaseSolved" HeaderText="Solved" />
                <asp:BoundField DataField="TotalCaseInProgress" HeaderText="In progress" />
                <asp:BoundField DataField="TotalCaseClosed" HeaderText="Closed" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <h2>Death</h2>
        <asp:GridView ID="gvDeathCases" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="NatureOfCases" HeaderText="Nature of case" />
                <asp:BoundField DataField="CaseType" HeaderText="Individual or group" />
                <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                <asp:BoundField DataField="TotalNoOfCaseReceived" HeaderText="Received" />
                <asp:BoundField DataField="TotalCaseSolved" HeaderText="Solved" />
                <asp:BoundField DataField="TotalCaseInProgress" HeaderText="In progress" />
                <asp:BoundField DataField="TotalCaseClosed" HeaderText="Closed" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server">
        <h2>Out of contact</h2>
        <asp:GridView ID="gvMissingCases" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="CaseType" HeaderText="Individual or group" />
                <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                <asp:BoundField DataField="TotalNoOfCaseReceived" HeaderText="Received" />
                <asp:BoundField DataField="TotalCaseSolved" HeaderText="Solved" />
                <asp:BoundField DataField="TotalCaseInProgress" HeaderText="In progress" />
                <asp:BoundField DataField="TotalCaseClosed" HeaderText="Closed" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel4" runat="server">
        <h2>Jailed</h2>
        <asp:GridView ID="gvJailedCases" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="NatureOfCases" HeaderText="Nature of case" />
                <asp:BoundField DataField="CaseType" HeaderText="Individual or group" />
                <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                <asp:BoundField DataField="TotalNoOfCaseReceived" HeaderText="Received" />
                <asp:BoundField DataField="TotalCaseSolved" HeaderText="Solved" />
                <asp:BoundField DataField="TotalCaseInProgress" HeaderText="In progress" />
                <asp:BoundField DataField="TotalCaseClosed" HeaderText="Closed" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel5" runat="server">
        <h2>Health and safety</h2>
        <asp:GridView ID="gvHealthAndSafteyCases" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="NatureOfCases" HeaderText="Nature of case" />
                <asp:BoundField DataField="CaseType" HeaderText="Individual or group" />
                <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                <asp:BoundField DataField="TotalNoOfCaseReceived" HeaderText="Received" />
                <asp:BoundField DataField="TotalCaseSolved" HeaderText="Solved" />
                <asp:BoundField DataField="TotalCaseInProgress" HeaderText="In progress" />
                <asp:BoundField DataField="TotalCaseClosed" HeaderText="Closed" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel6" runat="server">
        <h2>Contract issue</h2>
        <asp:GridView ID="gvContractIssue" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="NatureOfCases" HeaderText="Nature of case" />
                <asp:BoundField DataField="CaseType" HeaderText="Individual or group" />
                <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                <asp:BoundField DataField="TotalNoOfCaseReceived" HeaderText="Received" />
                <asp:BoundField DataField="TotalCaseSolved" HeaderText="Solved" />
                <asp:BoundField DataField="TotalCaseInProgress" HeaderText="In progress" />
                <asp:BoundField DataField="TotalCaseClosed" HeaderText="Closed" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel7" runat="server">
        <h2>Destination countries</h2>
        <asp:GridView ID="gvDestinationCountrySummary" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                <asp:BoundField DataField="TotalNoOfCaseReceived" HeaderText="Received" />
                <asp:BoundField DataField="TotalCaseSolved" HeaderText="Solved" />
                <asp:BoundField DataField="TotalCaseInProgress" HeaderText="In progress" />
                <asp:BoundField DataField="TotalCaseClosed" HeaderText="Closed" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
