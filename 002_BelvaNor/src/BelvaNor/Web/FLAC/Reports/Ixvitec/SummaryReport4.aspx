<%@ Page Title="Foreign employment, cost and recruitment" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="SummaryReport4.aspx.cs" Inherits="BelvaNor.Web.FLAC.Reports.Ixvitec.SummaryReport4" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="Panel1" runat="server">
        <h2>Years in foreign employment</h2>
        <asp:GridView ID="gvForeignEmployment" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="TotalYearsSpent" HeaderText="Years in foreign employment" />
                <asp:BoundField DataField="Total" HeaderText="Clients" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server">
        <h2>Pre-departure cost</h2>
        <asp:GridView ID="gvPredepartureCost" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="PreDepartureCostRangeDesc" HeaderText="Pre-departure cost" />
                <asp:BoundField DataField="Total" HeaderText="Clients" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
        <h2>Recruitment process</h2>
        <asp:GridView ID="gvRecruitmentProcess" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="RecruitmentProcessIndividual" HeaderText="Recruitment process" />
                <asp:BoundField DataField="Total" HeaderText="Clients" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
