<%@ Page Title="Education, age and marital status" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Summary3.aspx.cs" Inherits="BelvaNor.Web.FLAC.Reports.Ixvitec.Summary3" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="Panel1" runat="server">
        <h2>Education</h2>
        <asp:GridView ID="gvEducationStatus" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="EducationalStatusDesc" HeaderText="Education" />
                <asp:BoundField DataField="Total" HeaderText="Clients" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server">
        <h2>Age</h2>
        <asp:GridView ID="gvAgeStatus" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="AgeGroup" HeaderText="Age" />
                <asp:BoundField DataField="Total" HeaderText="Clients" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
        <h2>Marital status</h2>
        <asp:GridView ID="gvMaritalStatus" runat="server" AutoGenerateColumns="false" ShowFooter="true">
            <Columns>
                <asp:TemplateField HeaderText="S.N."><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="MaritalStatusDesc" HeaderText="Marital status" />
                <asp:BoundField DataField="Total" HeaderText="Clients" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
