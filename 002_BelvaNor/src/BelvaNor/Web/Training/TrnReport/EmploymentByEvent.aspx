<%@ Page Title="Employment by event" Language="C#" MasterPageFile="~/Trainings.Master" AutoEventWireup="true" CodeBehind="EmploymentByEvent.aspx.cs" Inherits="BelvaNor.Web.Training.TrnReport.EmploymentByEvent" %>
<asp:Content ID="Content2" ContentPlaceHolderID="TrainingBody" runat="server">
    <h2>Employment by event</h2>
    <p>Event ID: <asp:TextBox ID="txtSearchText" runat="server" />
        <asp:Button ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
        <asp:Button ID="btnExportEmploymentRegular" runat="server" Text="Export" OnClick="btnExportEmploymentRegular_Click" /></p>
    <asp:CheckBoxList ID="chkOptions" runat="server" AutoPostBack="true" OnSelectedIndexChanged="chkOptions_CheckedChanged" />
    <asp:Label ID="lblNoOfRecords" runat="server" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="gdvEmploymentRegularReport" runat="server" AutoGenerateColumns="false" AllowPaging="true" OnPageIndexChanging="gdvEmploymentRegularReport_PageIndexChanging">
            <Columns>
                <asp:BoundField DataField="Name" HeaderText="Name of Trainee" />
                <asp:BoundField DataField="EthnicityCategory" HeaderText="Cat" />
                <asp:BoundField DataField="Gender" HeaderText="Gen" />
                <asp:BoundField DataField="DistrictName" HeaderText="District" />
                <asp:BoundField DataField="VDCName" HeaderText="VDC/MP" />
                <asp:BoundField DataField="EmploymentType" HeaderText="Employment Type" />
                <asp:BoundField DataField="Organization" HeaderText="Employed Organization" />
                <asp:BoundField DataField="CountryName" HeaderText="Country" />
                <asp:TemplateField HeaderText="Departure Date"><ItemTemplate><%# ConvertDepartureDate(Eval("DepartureDate").ToString()) %></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Currency" HeaderText="Salary" />
                <asp:BoundField DataField="EmploymentStatus" HeaderText="Status" />
            </Columns>
        </asp:GridView>
    </asp:Panel>
</asp:Content>
