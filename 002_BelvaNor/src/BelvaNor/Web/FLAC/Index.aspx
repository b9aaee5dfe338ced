<%@ Page Title="FLAC cases" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="BelvaNor.Web.FLAC.Index" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:Panel ID="pnlHealthNSaftey" runat="server">
        <h2 id="health-and-safety">Health and safety</h2>
        <a href="HealthNSaftey/Add.aspx">Add</a>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate>
            <asp:GridView ID="gvFLACHealthNSaftey" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnPageIndexChanging="gvFLACHealthNSaftey_PageIndexChanging" OnRowCommand="gvFLACHealthNSaftey_RowCommand">
                <Columns>
                    <asp:BoundField DataField="CaseNumber" HeaderText="Case number" />
                    <asp:BoundField DataField="FullName" HeaderText="Name" />
                    <asp:BoundField DataField="Gender" HeaderText="Gender" />
                    <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                    <asp:HyperLinkField Text="Edit" DataNavigateUrlFields="FLACProfileID" DataNavigateUrlFormatString="HealthNSaftey/Edit.aspx?ID={0}" />
                    <asp:HyperLinkField Text="View" DataNavigateUrlFields="FLACProfileID" DataNavigateUrlFormatString="HealthNSaftey/View.aspx?ID={0}" />
                </Columns>
            </asp:GridView>
        </ContentTemplate></asp:UpdatePanel>
    </asp:Panel>
    <asp:Panel ID="pnlJailed" runat="server">
        <h2 id="jailed">Jailed</h2>
        <a href="Jailed/Add.aspx">Add</a>
        <asp:UpdatePanel ID="UpdatePanel5" runat="server"><ContentTemplate>
            <asp:GridView ID="gvFLACJailed" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnPageIndexChanging="gvFLACJailed_PageIndexChanging" OnRowCommand="gvFLACJailed_RowCommand">
                <Columns>
                    <asp:BoundField DataField="CaseNumber" HeaderText="Case number" />
                    <asp:BoundField DataField="FullName" HeaderText="Name" />
                    <asp:BoundField DataField="Gender" HeaderText="Gender" />
                    <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                    <asp:HyperLinkField Text="Edit" DataNavigateUrlFields="FLACProfileID" DataNavigateUrlFormatString="Jailed/Edit.aspx?ID={0}" />
                    <asp:HyperLinkField Text="View" DataNavigateUrlFields="FLACProfileID" DataNavigateUrlFormatString="Jailed/View.aspx?ID={0}" />
                </Columns>
            </asp:GridView>
        </ContentTemplate></asp:UpdatePanel>
    </asp:Panel>
    <asp:Panel ID="pnlOutOfContact" runat="server">
        <h2 id="out-of-contact">Out of contact</h2>
        <a href="OutOfContact/Add.aspx">Add</a>
        <asp:UpdatePanel ID="UpdatePanel6" runat="server"><ContentTemplate>
            <asp:GridView ID="gvOutOfContact" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnPageIndexChanging="gvOutOfContact_PageIndexChanging" OnRowCommand="gvOutOfContact_RowCommand">
                <Columns>
                    <asp:BoundField DataField="CaseNumber" HeaderText="Case number" />
                    <asp:BoundField DataField="FullName" HeaderText="Name" />
                    <asp:BoundField DataField="Gender" HeaderText="Gender" />
                    <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                    <asp:HyperLinkField Text="Edit" DataNavigateUrlFields="FLACProfileID" DataNavigateUrlFormatString="OutOfContact/Edit.aspx?ID={0}" />
                    <asp:HyperLinkField Text="View" DataNavigateUrlFields="FLACProfileID" DataNavigateUrlFormatString="OutOfContact/View.aspx?ID={0}" />
                </Columns>
            </asp:GridView>
        </ContentTemplate></asp:UpdatePanel>
    </asp:Panel>
    <asp:Panel ID="pnlContractIssue" runat="server">
        <h2 id="contract-issue">Contract issue</h2>
        <a href="ContractIssue/Add.aspx">Add</a>
        <asp:UpdatePanel ID="UpdatePanel7" runat="server"><ContentTemplate>
            <asp:GridView ID="gvContractIssue" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnPageIndexChanging="gvContractIssue_PageIndexChanging" OnRowCommand="gvContractIssue_RowCommand">
                <Columns>
                    <asp:BoundField DataField="CaseNumber" HeaderText="Case number" />
                    <asp:BoundField DataField="FullName" HeaderText="Name" />
                    <asp:BoundField DataField="Gender" HeaderText="Gender" />
                    <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                    <asp:HyperLinkField Text="Edit" DataNavigateUrlFields="FLACProfileID" DataNavigateUrlFormatString="ContractIssue/Edit.aspx?ID={0}" />
                    <asp:HyperLinkField Text="View" DataNavigateUrlFields="FLACProfileID" DataNavigateUrlFormatString="ContractIssue/View.aspx?ID={0}" />
                </Columns>
            </asp:GridView>
        </ContentTemplate></asp:UpdatePanel>
    </asp:Panel>
    <asp:Panel ID="pnlDeath" runat="server">
        <h2 id="death">Death</h2>
        <a href="Death/Add.aspx">Add</a>
        <asp:UpdatePanel ID="UpdatePanel3" runat="server"><ContentTemplate>
            <asp:GridView ID="gvFLACDeath" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnPageIndexChanging="gvFLACDeath_PageIndexChanging" OnRowCommand="gvFLACDeath_RowCommand">
                <Columns>
                    <asp:BoundField DataField="CaseNumber" HeaderText="Case number" />
                    <asp:BoundField DataField="FullName" HeaderText="Name" />
                    <asp:BoundField DataField="Gender" HeaderText="Gender" />
                    <asp:BoundField DataField="CountryName" HeaderText="Destination" />
                    <asp:HyperLinkField Text="Edit" DataNavigateUrlFields="FLACProfileID" DataNavigateUrlFormatString="Death/Edit.aspx?ID={0}" />
                    <asp:HyperLinkField Text="View" DataNavigateUrlFields="FLACProfileID" DataNavigateUrlFormatString="Death/View.aspx?ID={0}" />
                </Columns>
            </asp:GridView>
        </ContentTemplate></asp:UpdatePanel>
    </asp:Panel>
    <asp:Panel ID="pnlShelterWithProblems" runat="server">
        <h2 id="shelter-with-problems">Shelter with problems</h2>
        <a href="ShelterWithProblems/Add.aspx">Add</a>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
            <asp:GridView ID="gvFLACShelterWithProblem" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnPageIndexChanging="gvFLACShelterWithProblem_PageIndexChanging" OnRowCommand="gvFLACShelterWithProblem_RowCommand">
                <Columns>
                    <asp:BoundField DataField="FamilyName" HeaderText="Family name" />
                    <asp:BoundField DataField="FirstName" HeaderText="First name" />
                    <asp:HyperLinkField Text="Edit" DataNavigateUrlFields="FLACShelterProfileID" DataNavigateUrlFormatString="ShelterWithProblems/Edit.aspx?ID={0}" />
                </Columns>
            </asp:GridView>
        </ContentTemplate></asp:UpdatePanel>
    </asp:Panel>
    <h2 id="shelter-without-problems">Shelter without problems</h2>
    <a href="ShelterWithoutProblems/Add.aspx">Add</a>
    <asp:UpdatePanel ID="UpdatePanel4" runat="server"><ContentTemplate>
        <asp:GridView ID="gvFLACShelterWithoutProblem" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnPageIndexChanging="gvFLACShelterWithoutProblem_PageIndexChanging" OnRowCommand="gvFLACShelterWithoutProblem_RowCommand">
            <Columns>
                <asp:BoundField DataField="FamilyName" HeaderText="Family name" />
                <asp:BoundField DataField="FirstName" HeaderText="First name" />
                <asp:HyperLinkField Text="Edit" DataNavigateUrlFields="FLACShelterProfileID" DataNavigateUrlFormatString="ShelterWithoutProblems/Edit.aspx?ID={0}" />
                <asp:HyperLinkField Text="View" DataNavigateUrlFields="FLACShelterProfileID" DataNavigateUrlFormatString="ShelterWithoutProblems/ViewShelterWithoutProblems.aspx?ID={0}" />
            </Columns>
        </asp:GridView>
    </ContentTemplate></asp:UpdatePanel>
    <asp:Panel ID="pnlFLPAS" runat="server">
        <h2 id="free-legal-and-paralegal-service">Free legal and paralegal service</h2>
        <a href="FLAPS/Add.aspx">Add</a>
        <asp:UpdatePanel ID="UpdatePanel8" runat="server"><ContentTemplate>
            <asp:GridView ID="gvFLAPS" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnPageIndexChanging="gvFLAPS_PageIndexChanging" OnRowCommand="gvFLAPS_RowCommand">
                <Columns>
                    <asp:BoundField DataField="FullName" HeaderText="Name" />
                    <asp:HyperLinkField Text="Edit" DataNavigateUrlFields="FLAC_FLPS_ProfileID" DataNavigateUrlFormatString="FLAPS/Edit.aspx?ID={0}" />
                    <asp:HyperLinkField Text="View" DataNavigateUrlFields="FLAC_FLPS_ProfileID" DataNavigateUrlFormatString="FLAPS/View.aspx?ID={0}" />
                </Columns>
            </asp:GridView>
        </ContentTemplate></asp:UpdatePanel>
    </asp:Panel>
</asp:Content>
