<%@ Page Title="Jailed case" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Add.aspx.cs" Inherits="BelvaNor.Web.FLAC.Jailed.Add" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanelAdd" runat="server"><ContentTemplate>
        Case number <asp:TextBox ID="txtCaseNumber" runat="server" /><br />
        Destination country <asp:DropDownList ID="ddlDestinationCountry" runat="server" /><br />
        Case type <asp:DropDownList ID="ddlCaseType" runat="server"><asp:ListItem>Individual</asp:ListItem><asp:ListItem>Group</asp:ListItem></asp:DropDownList><br />
        No male group <asp:TextBox ID="txtNoMaleGroup" runat="server" /><br />
        No female group <asp:TextBox ID="txtNoFemaleGroup" runat="server" /><br />
        No other group <asp:TextBox ID="txtNoOtherGroup" runat="server" /><br />
        Full name <asp:TextBox ID="txtFullName" runat="server" /><br />
        Age <asp:TextBox ID="txtAge" runat="server" /><br />
        Gender <asp:DropDownList ID="ddlGender" runat="server"><asp:ListItem>Male</asp:ListItem><asp:ListItem>Female</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Address <asp:TextBox ID="txtAddress" runat="server" /><br />
        Contact number <asp:TextBox ID="txtContactNumber" runat="server" /><br />
        District <asp:DropDownList ID="ddlDistrict" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDistrict_SelectedIndexChanged" /><br />
        VDC <asp:DropDownList ID="ddlVDC" runat="server" /><br />
        Ward no <asp:TextBox ID="txtWardNo" runat="server" /><br />
        Passport number <asp:TextBox ID="txtPassportNumber" runat="server" /><br />
        Citizenship number <asp:TextBox ID="txtCitizenshipNumber" runat="server" /><br />
        Marital status <asp:DropDownList ID="ddlMaritalStatus" runat="server" /><br />
        Education status <asp:DropDownList ID="ddlEducationStatus" runat="server" /><br />
        Ethnicity <asp:DropDownList ID="ddlEthnicity" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlEthnicity_SelectedIndexChanged" /><br />
        Valid regions <asp:RadioButtonList ID="rbValidRegions" runat="server" RepeatLayout="Flow" RepeatDirection="Horizontal" /><br />
        Recruitment process type <asp:DropDownList ID="ddlRecruitmentProcessType" runat="server"><asp:ListItem>Recruitment agency</asp:ListItem><asp:ListItem>Individual agent</asp:ListItem><asp:ListItem>Self</asp:ListItem></asp:DropDownList><br />
        Agency details <asp:TextBox ID="txtAgencyDetails" runat="server" /><br />
        Agent name <asp:TextBox ID="txtAgentName" runat="server" /><br />
        Agent contact number <asp:TextBox ID="txtAgentContactNumber" runat="server" /><br />
        Predeparture cost <asp:DropDownList ID="ddlPredepartureCost" runat="server" /><br />
        Departure date <asp:TextBox ID="txtDepartureDate" runat="server" /><br />
        Departure route <asp:DropDownList ID="ddlDepartureRoute" runat="server" /><br />
        Departure route other <asp:TextBox ID="txtDepartureRouteOther" runat="server" /><br />
        Company name <asp:TextBox ID="txtCompanyName" runat="server" /><br />
        Comapny address <asp:TextBox ID="txtComapnyAddress" runat="server" /><br />
        Company phone number <asp:TextBox ID="txtCompanyPhoneNumber" runat="server" /><br />
        Company fax number <asp:TextBox ID="txtCompanyFaxNumber" runat="server" /><br />
        Working environment <asp:RadioButton ID="rbWEIndoor" runat="server" GroupName="WE" Text="Indoor" />
        <asp:RadioButton ID="rbWEOutdoor" runat="server" GroupName="WE" Text="Outdoor" />
        <asp:RadioButton ID="rbWESemi" runat="server" GroupName="WE" Text="Semi-outdoor" /><br />
        Contract signed destination country <asp:RadioButton ID="rbContractSignedDestinationCountryYes" runat="server" GroupName="ContractSignedDestinationCountry" Text="Yes" />
        <asp:RadioButton ID="rbContractSignedDestinationCountryNo" runat="server" GroupName="ContractSignedDestinationCountry" Text="No" /><br />
        How contract different from signed <asp:TextBox ID="txtHowContractDifferentFromSigned" runat="server" /><br />
        Contract signed Nepal <asp:RadioButton ID="rbContractSignedNepalYes" runat="server" GroupName="ContractSignedNepal" Text="Yes" />
        <asp:RadioButton ID="rbContractSignedNepalNo" runat="server" GroupName="ContractSignedNepal" Text="No" /><br />
        Copy of contract signed dest <asp:RadioButton ID="rbCopyOfContractSignedDestYes" runat="server" GroupName="CopyOfContractSignedDest" Text="Yes" />
        <asp:RadioButton ID="rbCopyOfContractSignedDestNo" runat="server" GroupName="CopyOfContractSignedDest" Text="No" /><br />
        Nepal job position <asp:TextBox ID="txtNepalJobPosition" runat="server" /><br />
        Nepal basic wages <asp:TextBox ID="txtNepalBasicWages" runat="server" /><br />
        Nepal overtime wages <asp:TextBox ID="txtNepalOvertimeWages" runat="server" /><br />
        Nepal basic working hours <asp:TextBox ID="txtNepalBasicWorkingHours" runat="server" /><br />
        Nepal rest working hours <asp:TextBox ID="txtNepalRestWorkingHours" runat="server" /><br />
        Nepal working days per week <asp:TextBox ID="txtNepalWorkingDaysPerWeek" runat="server" /><br />
        Nepal total monthly salary <asp:TextBox ID="txtNepalTotalMonthlySalary" runat="server" /><br />
        Destination job position <asp:TextBox ID="txtDestinationJobPosition" runat="server" /><br />
        Destination basic wages <asp:TextBox ID="txtDestinationBasicWages" runat="server" /><br />
        Destination overtime wages <asp:TextBox ID="txtDestinationOvertimeWages" runat="server" /><br />
        Destination basic working hours <asp:TextBox ID="txtDestinationBasicWorkingHours" runat="server" /><br />
        Destination rest working hours <asp:TextBox ID="txtDestinationRestWorkingHours" runat="server" /><br />
        Destination working days per week <asp:TextBox ID="txtDestinationWorkingDaysPerWeek" runat="server" /><br />
        Destination total monthly salary <asp:TextBox ID="txtDestinationTotalMonthlySalary" runat="server" /><br />
        Payment mode <asp:DropDownList ID="ddlPaymentMode" runat="server"><asp:ListItem>Cash</asp:ListItem><asp:ListItem>Bank</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Payment mode other <asp:TextBox ID="txtPaymentModeOther" runat="server" /><br />
        Migration Nepal <asp:RadioButton ID="rbMigrationNepalDocumented" runat="server" GroupName="MigrationNepal" Text="Documented" />
        <asp:RadioButton ID="rbMigrationNepalUnDocumented" runat="server" GroupName="MigrationNepal" Text="Undocumented" /><br />
        Migration destination <asp:RadioButton ID="rbMigrationDestinationDocumented" runat="server" GroupName="MigrationDestination" Text="Documented" />
        <asp:RadioButton ID="rbMigrationDestinationUnDocumented" runat="server" GroupName="MigrationDestination" Text="Undocumented" /><br />
        Dest insurance <asp:RadioButton ID="rbDestInsuranceYes" runat="server" GroupName="DestInsurance" Text="Yes" />
        <asp:RadioButton ID="rbDestInsuranceNo" runat="server" GroupName="DestInsurance" Text="No" /><br />
        Dest insurance company <asp:TextBox ID="txtDestInsuranceCompany" runat="server" /><br />
        Dest insurance issued date <asp:TextBox ID="txtDestInsuranceIssuedDate" runat="server" /><br />
        Dest insurance duration <asp:TextBox ID="txtDestInsuranceDuration" runat="server" /><br />
        Name behalf victim <asp:TextBox ID="txtNameBehalfVictim" runat="server" /><br />
        Address behalf victim <asp:TextBox ID="txtAddressBehalfVictim" runat="server" /><br />
        Phone behalf victim <asp:TextBox ID="txtPhoneBehalfVictim" runat="server" /><br />
        Relation behalf victim <asp:TextBox ID="txtRelationBehalfVictim" runat="server" /><br />
        Case received date <asp:TextBox ID="txtCaseReceivedDate" runat="server" /><br />
        From where case reffered <asp:DropDownList ID="ddlFromWhereCaseReffered" runat="server"><asp:ListItem>Self</asp:ListItem><asp:ListItem>Family</asp:ListItem><asp:ListItem>Organisation</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Date of incident <asp:TextBox ID="txtDateOfIncident" runat="server" /><br />
        Country of incident <asp:TextBox ID="txtCountryOfIncident" runat="server" /><br />
        Place of incident <asp:TextBox ID="txtPlaceOfIncident" runat="server" /><br />
        Nature of cases <asp:DropDownList ID="ddlNatureOfCases" runat="server"><asp:ListItem>Jailed</asp:ListItem><asp:ListItem>Detained</asp:ListItem><asp:ListItem>Deported</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Problem faced details <asp:TextBox ID="txtProblemFacedDetails" runat="server" /><br />
        Incident details <asp:TextBox ID="txtIncidentDetails" runat="server" /><br />
        Situation circumstances before incident <asp:TextBox ID="txtSituationCircumstancesBeforeIncident" runat="server" /><br />
        Name address jail deportation center <asp:TextBox ID="txtNameAddressJailDeportationCenter" runat="server" /><br />
        JD body number <asp:TextBox ID="txtJDBodyNumber" runat="server" /><br />
        Jailed deportation center since <asp:TextBox ID="txtJailedDeportationCenterSince" runat="server" /><br />
        JD seeking support for <asp:TextBox ID="txtJDSeekingSupportFor" runat="server" /><br />
        Who referred case <asp:DropDownList ID="ddlWhoReferredCase" runat="server"><asp:ListItem>Self</asp:ListItem><asp:ListItem>Family</asp:ListItem><asp:ListItem>Organisation</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Who referred case other <asp:TextBox ID="txtWhoReferredCaseOther" runat="server" /><br />
        Contacted organization <asp:DropDownList ID="ddlContactedOrganization" runat="server"><asp:ListItem>Embassy</asp:ListItem><asp:ListItem>FEPB</asp:ListItem><asp:ListItem>DOFE</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Other support reaction detail <asp:TextBox ID="txtOtherSupportReactionDetail" runat="server" /><br />
        ICC suport detail <asp:TextBox ID="txtICCSuportDetail" runat="server" /><br />
        With embassy <asp:TextBox ID="txtWithEmbassy" runat="server" /><br />
        With agent recruitment agent <asp:TextBox ID="txtWithAgentRecruitmentAgent" runat="server" /><br />
        With FEPB <asp:TextBox ID="txtWithFEPB" runat="server" /><br />
        With NRN <asp:TextBox ID="txtWithNRN" runat="server" /><br />
        With consular <asp:TextBox ID="txtWithConsular" runat="server" /><br />
        With PNCC <asp:TextBox ID="txtWithPNCC" runat="server" /><br />
        With ICC <asp:TextBox ID="txtWithICC" runat="server" /><br />
        With others <asp:TextBox ID="txtWithOthers" runat="server" /><br />
        Case status <asp:DropDownList ID="ddlCaseStatus" runat="server"><asp:ListItem Value="1">In progress</asp:ListItem><asp:ListItem Value="2">Solved</asp:ListItem><asp:ListItem Value="3">Closed</asp:ListItem></asp:DropDownList><br />
        Final result <asp:TextBox ID="txtFinalResult" runat="server" /><br />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
