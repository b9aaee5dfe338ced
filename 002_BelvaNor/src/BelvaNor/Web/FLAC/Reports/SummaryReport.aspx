<%@ Page Title="Summary" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="SummaryReport.aspx.cs" Inherits="BelvaNor.Web.FLAC.Reports.SummaryReport" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="Panel3" runat="server">
        <h2>Cases received</h2>
        <asp:GridView ID="gvSummaryCaseReceived" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="CaseTemplate" HeaderText="Case type" />
                <asp:BoundField DataField="TotalCases" HeaderText="Cases received" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <h2>Cases received per district</h2>
        <asp:GridView ID="gvCaseReceived" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="DistrictName" HeaderText="District" />
                <asp:BoundField DataField="TotalCases" HeaderText="Cases received" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel4" runat="server">
        <h2>Sex disaggregation</h2>
        <asp:GridView ID="gvSummarySexDisagregation" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="CaseTemplate" HeaderText="Case type" />
                <asp:BoundField DataField="Male" HeaderText="Men" />
                <asp:BoundField DataField="Female" HeaderText="Women" />
                <asp:BoundField DataField="Other" HeaderText="Other" />
                <asp:BoundField DataField="TotalCases" HeaderText="Cases received" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server">
        <h2>Sex disaggregation per district</h2>
        <asp:GridView ID="gvSexDisagregation" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="DistrictName" HeaderText="District" />
                <asp:BoundField DataField="Male" HeaderText="Men" />
                <asp:BoundField DataField="Female" HeaderText="Women" />
                <asp:BoundField DataField="Other" HeaderText="Other" />
                <asp:BoundField DataField="TotalCases" HeaderText="Cases received" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
