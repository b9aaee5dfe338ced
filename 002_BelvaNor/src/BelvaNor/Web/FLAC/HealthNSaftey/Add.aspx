<%@ Page Title="Health and safety case" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Add.aspx.cs" Inherits="BelvaNor.Web.FLAC.HealthNSaftey.Add" %>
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
        Passport issue date <asp:TextBox ID="txtPassportIssueDate" runat="server" /><br />
        Marital status <asp:DropDownList ID="ddlMaritalStatus" runat="server" /><br />
        Education status <asp:DropDownList ID="ddlEducationStatus" runat="server" /><br />
        Ethnicity <asp:DropDownList ID="ddlEthnicity" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlEthnicity_SelectedIndexChanged" /><br />
        Valid regions <asp:RadioButtonList ID="rbValidRegions" runat="server" RepeatLayout="Flow" RepeatDirection="Horizontal" /><br />
        Family contact <asp:TextBox ID="txtFamilyContact" runat="server" /><br />
        Recruitment process type <asp:DropDownList ID="ddlRecruitmentProcessType" runat="server"><asp:ListItem>Recruitment agency</asp:ListItem><asp:ListItem>Individual agent</asp:ListItem><asp:ListItem>Self</asp:ListItem></asp:DropDownList><br />
        Agency details <asp:TextBox ID="txtAgencyDetails" runat="server" /><br />
        Agent name <asp:TextBox ID="txtAgentName" runat="server" /><br />
        Agent contact number <asp:TextBox ID="txtAgentContactNumber" runat="server" /><br />
        Labor number <asp:TextBox ID="txtLaborNumber" runat="server" /><br />
        Labor number issued date <asp:TextBox ID="txtLaborNumberIssuedDate" runat="server" /><br />
        Insurance <asp:RadioButton ID="rbInsuranceYes" runat="server" GroupName="Insurance" Text="Yes" />
        <asp:RadioButton ID="rbInsuranceNo" runat="server" GroupName="Insurance" Text="No" />
        <asp:RadioButton ID="rbInsuranceNotAvailable" runat="server" GroupName="Insurance" Text="Not available" /><br />
        Insurance company <asp:TextBox ID="txtInsuranceCompany" runat="server" /><br />
        Insurance policy number <asp:TextBox ID="txtInsurancePolicyNumber" runat="server" /><br />
        Insurance issued date <asp:TextBox ID="txtInsuranceIssuedDate" runat="server" /><br />
        Insurance duration <asp:TextBox ID="txtInsuranceDuration" runat="server" /><br />
        Medical institute <asp:TextBox ID="txtMedicalInstitute" runat="server" /><br />
        Medical certified date <asp:TextBox ID="txtMedicalCertifiedDate" runat="server" /><br />
        Medical status <asp:DropDownList ID="ddlMedicalStatus" runat="server"><asp:ListItem>Fit</asp:ListItem><asp:ListItem>Unfit</asp:ListItem></asp:DropDownList><br />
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
        Nature of cases <asp:DropDownList ID="ddlNatureOfCases" runat="server"><asp:ListItem>Accident</asp:ListItem><asp:ListItem>Illness</asp:ListItem><asp:ListItem>Injury</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Problem faced details <asp:TextBox ID="txtProblemFacedDetails" runat="server" /><br />
        Incident details <asp:TextBox ID="txtIncidentDetails" runat="server" /><br />
        Situation circumstances before incident <asp:TextBox ID="txtSituationCircumstancesBeforeIncident" runat="server" /><br />
        Incident witness <asp:TextBox ID="txtIncidentWitness" runat="server" /><br />
        Medical institute Nepal <asp:TextBox ID="txtMedicalInstituteNepal" runat="server" /><br />
        Medical Nepal certificate date <asp:TextBox ID="txtMedicalNepalCertificateDate" runat="server" /><br />
        Medical Nepal checkup report <asp:TextBox ID="txtMedicalNepalCheckupReport" runat="server" /><br />
        Medical Nepal test failed reason <asp:TextBox ID="txtMedicalNepalTestFailedReason" runat="server" /><br />
        Medical test dest <asp:TextBox ID="txtMedicalTestDest" runat="server" /><br />
        Medical dest test failed reason <asp:TextBox ID="txtMedicalDestTestFailedReason" runat="server" /><br />
        ID card no <asp:TextBox ID="txtIDCardNo" runat="server" /><br />
        ID card date of issue <asp:TextBox ID="txtIDCardDateOfIssue" runat="server" /><br />
        ID card duration of validity <asp:TextBox ID="txtIDCardDurationOfValidity" runat="server" /><br />
        Visa no <asp:TextBox ID="txtVisaNo" runat="server" /><br />
        Visa date of issue <asp:TextBox ID="txtVisaDateOfIssue" runat="server" /><br />
        Visa duration of validity <asp:TextBox ID="txtVisaDurationOfValidity" runat="server" /><br />
        Insurance dest <asp:TextBox ID="txtInsuranceDest" runat="server" /><br />
        Insurance dest date of issue <asp:TextBox ID="txtInsuranceDestDateOfIssue" runat="server" /><br />
        Insurance dest duration of validity <asp:TextBox ID="txtInsuranceDestDurationOfValidity" runat="server" /><br />
        Due salary dest amount <asp:TextBox ID="txtDueSalaryDestAmount" runat="server" /><br />
        Due salary dest received date <asp:TextBox ID="txtDueSalaryDestReceivedDate" runat="server" /><br />
        Due salary dest time period <asp:TextBox ID="txtDueSalaryDestTimePeriod" runat="server" /><br />
        Insurance dest amount <asp:TextBox ID="txtInsuranceDestAmount" runat="server" /><br />
        Insurance dest received date <asp:TextBox ID="txtInsuranceDestReceivedDate" runat="server" /><br />
        Insurance dest time period <asp:TextBox ID="txtInsuranceDestTimePeriod" runat="server" /><br />
        FEPB source amount <asp:TextBox ID="txtFEPBSourceAmount" runat="server" /><br />
        FEPB source received date <asp:TextBox ID="txtFEPBSourceReceivedDate" runat="server" /><br />
        FEPB source time period <asp:TextBox ID="txtFEPBSourceTimePeriod" runat="server" /><br />
        Insurance source amount <asp:TextBox ID="txtInsuranceSourceAmount" runat="server" /><br />
        Insurance source received date <asp:TextBox ID="txtInsuranceSourceReceivedDate" runat="server" /><br />
        Insurance source time period <asp:TextBox ID="txtInsuranceSourceTimePeriod" runat="server" /><br />
        Compensation explanation <asp:TextBox ID="txtCompensationExplanation" runat="server" /><br />
        Who referred case <asp:DropDownList ID="ddlWhoReferredCase" runat="server"><asp:ListItem>Self</asp:ListItem><asp:ListItem>Family</asp:ListItem><asp:ListItem>Organisation</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Who referred case other <asp:TextBox ID="txtWhoReferredCaseOther" runat="server" /><br />
        Contacted organization <asp:DropDownList ID="ddlContactedOrganization" runat="server"><asp:ListItem>Embassy</asp:ListItem><asp:ListItem>FEPB</asp:ListItem><asp:ListItem>DOFE</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Other support reaction detail <asp:TextBox ID="txtOtherSupportReactionDetail" runat="server" /><br />
        ICC suport detail <asp:TextBox ID="txtICCSuportDetail" runat="server" /><br />
        With hospital <asp:TextBox ID="txtWithHospital" runat="server" /><br />
        With company <asp:TextBox ID="txtWithCompany" runat="server" /><br />
        With DOFE <asp:TextBox ID="txtWithDOFE" runat="server" /><br />
        With agent recruitment agent <asp:TextBox ID="txtWithAgentRecruitmentAgent" runat="server" /><br />
        With ICC <asp:TextBox ID="txtWithICC" runat="server" /><br />
        With embassy <asp:TextBox ID="txtWithEmbassy" runat="server" /><br />
        With FEPB <asp:TextBox ID="txtWithFEPB" runat="server" /><br />
        With others <asp:TextBox ID="txtWithOthers" runat="server" /><br />
        Compensation Nepal insurance <asp:TextBox ID="txtCompensationNepalInsurance" runat="server" /><br />
        Compensation Nepal FEPB <asp:TextBox ID="txtCompensationNepalFEPB" runat="server" /><br />
        Compensation Nepal recruitment agency <asp:TextBox ID="txtCompensationNepalRecruitmentAgency" runat="server" /><br />
        Compensation dest employer <asp:TextBox ID="txtCompensationDestEmployer" runat="server" /><br />
        Compensation dest insurance company <asp:TextBox ID="txtCompensationDestInsuranceCompany" runat="server" /><br />
        Case status <asp:DropDownList ID="ddlCaseStatus" runat="server"><asp:ListItem Value="1">In progress</asp:ListItem><asp:ListItem Value="2">Solved</asp:ListItem><asp:ListItem Value="3">Closed</asp:ListItem></asp:DropDownList><br />
        Final result <asp:TextBox ID="txtFinalResult" runat="server" /><br />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
