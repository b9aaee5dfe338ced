<%@ Page Title="Legal status of migrants" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="LegalStatusMigrantsReport.aspx.cs" Inherits="BelvaNor.Web.FLAC.Reports.LegalStatusMigrantsReport" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="Panel3" runat="server">
        <h2>Documented in Nepal</h2>
        <asp:GridView ID="gvDocumentedNepal" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="CaseTemplate" HeaderText="Case type" />
                <asp:BoundField DataField="Male" HeaderText="Men" />
                <asp:BoundField DataField="Female" HeaderText="Women" />
                <asp:BoundField DataField="Total" HeaderText="Total" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <h2>Undocumented in Nepal</h2>
        <asp:GridView ID="gvUndocumentedNepal" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="CaseTemplate" HeaderText="Case type" />
                <asp:BoundField DataField="Male" HeaderText="Men" />
                <asp:BoundField DataField="Female" HeaderText="Women" />
                <asp:BoundField DataField="Total" HeaderText="Total" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server">
        <h2>Documented in the destination country</h2>
        <asp:GridView ID="gvDocumentedDestination" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="CaseTemplate" HeaderText="Case type" />
                <asp:BoundField DataField="Male" HeaderText="Men" />
                <asp:BoundField DataField="Female" HeaderText="Women" />
                <asp:BoundField DataField="Total" HeaderText="Total" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel4" runat="server">
        <h2>Undocumented in the destination country</h2>
        <asp:GridView ID="gvUndocumentedDestination" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="CaseTemplate" HeaderText="Case type" />
                <asp:BoundField DataField="Male" HeaderText="Men" />
                <asp:BoundField DataField="Female" HeaderText="Women" />
                <asp:BoundField DataField="Total" HeaderText="Total" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
