<%@ Page Title="Government ceilings" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="BelvaNor.Web.MasterData.GovCeilings.Index" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePannel1" runat="server"><ContentTemplate>
        <h2>Government ceilings</h2>
        <p>Country: <asp:DropDownList ID="ddlCountry" runat="server" /></p>
        <p>Amount: <asp:TextBox ID="txtExpenseAmount" runat="server" /></p>
        <p>From: <asp:TextBox ID="txtEffectiveFrom" runat="server" /> To: <asp:TextBox ID="txtEffectiveTo" runat="server" /></p>
        <asp:HiddenField ID="hfGovCeilingID" runat="server" />
        <p><asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" /></p>
        <asp:GridView ID="gvGovCeiling" runat="server" AutoGenerateColumns="false" OnRowCommand="gvGovCeiling_RowCommand">
            <Columns>
                <asp:BoundField DataField="CountryName" HeaderText="Country" />
                <asp:BoundField DataField="ExpenseAmount" HeaderText="Amount" />
                <asp:BoundField DataField="EffectiveFrom" HeaderText="From" DataFormatString="{0:d}" />
                <asp:BoundField DataField="EffectiveTo" HeaderText="To" DataFormatString="{0:d}" />
                <asp:TemplateField><ItemTemplate>
                    <asp:Button ID="btnEdit" runat="server" Text="Edit" CommandName="cmdEdit" CommandArgument='<%# Eval("GovCeilingID") %>' />
                    <asp:Button ID="btnDelete" runat="server" Text="Delete" CommandName="cmdDelete" CommandArgument='<%# Eval("GovCeilingID") %>' />
                </ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
