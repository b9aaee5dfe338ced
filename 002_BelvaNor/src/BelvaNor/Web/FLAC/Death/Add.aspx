<%@ Page Title="Death case" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Add.aspx.cs" Inherits="BelvaNor.Web.FLAC.Death.Add" %>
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
        Citizenship number <asp:TextBox ID="txtCitizenshipNumber" runat="server" /><br />
        Marital status <asp:DropDownList ID="ddlMaritalStatus" runat="server" /><br />
        Education status <asp:DropDownList ID="ddlEducationStatus" runat="server" /><br />
        Ethnicity <asp:DropDownList ID="ddlEthnicity" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlEthnicity_SelectedIndexChanged" /><br />
        Valid regions <asp:RadioButtonList ID="rbValidRegions" runat="server" RepeatLayout="Flow" RepeatDirection="Horizontal" /><br />
        Family contact <asp:TextBox ID="txtFamilyContact" runat="server" /><br />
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
        Working environment <asp:RadioButton ID="rbWEIndoor" runat="server" GroupName="WE" Text="Indoor" /> <asp:RadioButton ID="rbWEOutdoor" runat="server" GroupName="WE" Text="Outdoor" /> <asp:RadioButton ID="rbWESemi" runat="server" GroupName="WE" Text="Semi" /><br />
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
        Migration nepal <asp:RadioButton ID="rbMigrationNepalDocumented" runat="server" GroupName="MigrationNepal" Text="Documented" /> <asp:RadioButton ID="rbMigrationNepalUnDocumented" runat="server" GroupName="MigrationNepal" Text="Undocumented" /><br />
        Migration destination <asp:RadioButton ID="rbMigrationDestinationDocumented" runat="server" GroupName="MigrationDestination" Text="Documented" /> <asp:RadioButton ID="rbMigrationDestinationUnDocumented" runat="server" GroupName="MigrationDestination" Text="Undocumented" /><br />
        Insurance <asp:RadioButton ID="rbInsuranceYes" runat="server" GroupName="Insurance" Text="Yes" /> <asp:RadioButton ID="rbInsuranceNo" runat="server" GroupName="Insurance" Text="No" /> <asp:RadioButton ID="rbInsuranceNotAvailable" runat="server" GroupName="Insurance" Text="Not available" /><br />
        Insurance company <asp:TextBox ID="txtInsuranceCompany" runat="server" /><br />
        Insurance issued date <asp:TextBox ID="txtInsuranceIssuedDate" runat="server" /><br />
        Insurance duration <asp:TextBox ID="txtInsuranceDuration" runat="server" /><br />
        Dest insurance <asp:RadioButton ID="rbDestInsuranceYes" runat="server" GroupName="DestInsurance" Text="Yes" /> <asp:RadioButton ID="rbDestInsuranceNo" runat="server" GroupName="DestInsurance" Text="No" /><br />
        Dest insurance company <asp:TextBox ID="txtDestInsuranceCompany" runat="server" /><br />
        Dest insurance issued date <asp:TextBox ID="txtDestInsuranceIssuedDate" runat="server" /><br />
        Dest insurance duration <asp:TextBox ID="txtDestInsuranceDuration" runat="server" /><br />
        Date of incident <asp:TextBox ID="txtDateOfIncident" runat="server" /><br />
        Country of incident <asp:TextBox ID="txtCountryOfIncident" runat="server" /><br />
        Place of incident <asp:TextBox ID="txtPlaceOfIncident" runat="server" /><br />
        Nature of cases <asp:DropDownList ID="ddlNatureOfCases" runat="server"><asp:ListItem>Natural death</asp:ListItem><asp:ListItem>Accident</asp:ListItem><asp:ListItem>Suicide</asp:ListItem><asp:ListItem>Murder</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Problem faced details <asp:TextBox ID="txtProblemFacedDetails" runat="server" /><br />
        Incident details <asp:TextBox ID="txtIncidentDetails" runat="server" /><br />
        Witness name <asp:TextBox ID="txtWitnessName" runat="server" /><br />
        Witness phone <asp:TextBox ID="txtWitnessPhone" runat="server" /><br />
        Witness relation <asp:TextBox ID="txtWitnessRelation" runat="server" /><br />
        Medical history before death <asp:RadioButton ID="rbMedicalHistoryBeforeDeathYes" runat="server" GroupName="MedicalHistoryBeforeDeath" Text="Yes" /> <asp:RadioButton ID="rbMedicalHistoryBeforeDeathNo" runat="server" GroupName="MedicalHistoryBeforeDeath" Text="No" /><br />
        Person last time contact <asp:TextBox ID="txtPersonLastTimeContact" runat="server" /><br />
        Person last time send money <asp:TextBox ID="txtPersonLastTimeSendMoney" runat="server" /><br />
        Post mortem done <asp:RadioButton ID="rbPostMortemDoneYes" runat="server" GroupName="PostMortemDone" Text="Yes" /> <asp:RadioButton ID="rbPostMortemDoneNo" runat="server" GroupName="PostMortemDone" Text="No" /><br />
        Post mortem done by <asp:TextBox ID="txtPostMortemDoneBy" runat="server" /><br />
        Name dest <asp:TextBox ID="txtNameDest" runat="server" /><br />
        Address dest <asp:TextBox ID="txtAddressDest" runat="server" /><br />
        Phone dest <asp:TextBox ID="txtPhoneDest" runat="server" /><br />
        Relation dest <asp:TextBox ID="txtRelationDest" runat="server" /><br />
        Name nepal <asp:TextBox ID="txtNameNepal" runat="server" /><br />
        Address nepal <asp:TextBox ID="txtAddressNepal" runat="server" /><br />
        Phone nepal <asp:TextBox ID="txtPhoneNepal" runat="server" /><br />
        Relation nepal <asp:TextBox ID="txtRelationNepal" runat="server" /><br />
        Name receiver <asp:TextBox ID="txtNameReceiver" runat="server" /><br />
        Address receiver <asp:TextBox ID="txtAddressReceiver" runat="server" /><br />
        Phone receiver <asp:TextBox ID="txtPhoneReceiver" runat="server" /><br />
        Relation receiver <asp:TextBox ID="txtRelationReceiver" runat="server" /><br />
        Victim stay duration <asp:TextBox ID="txtVictimStayDuration" runat="server" /><br />
        Case received date <asp:TextBox ID="txtCaseReceivedDate" runat="server" /><br />
        Seeking support for <asp:TextBox ID="txtSeekingSupportFor" runat="server" /><br />
        Contacted organization <asp:DropDownList ID="ddlContactedOrganization" runat="server"><asp:ListItem>Embassy</asp:ListItem><asp:ListItem>FEPB</asp:ListItem><asp:ListItem>DOFE</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        <asp:CheckBox ID="chkNoStepsTaken" runat="server" Text="No steps taken" /><br />
        Other support reaction detail <asp:TextBox ID="txtOtherSupportReactionDetail" runat="server" /><br />
        ICC suport detail <asp:TextBox ID="txtICCSuportDetail" runat="server" /><br />
        With embassy <asp:TextBox ID="txtWithEmbassy" runat="server" /><br />
        With mo FA <asp:TextBox ID="txtWithMoFA" runat="server" /><br />
        With consular department <asp:TextBox ID="txtWithConsularDepartment" runat="server" /><br />
        With employer <asp:TextBox ID="txtWithEmployer" runat="server" /><br />
        With insurance company nepal <asp:TextBox ID="txtWithInsuranceCompanyNepal" runat="server" /><br />
        With insurance company dest <asp:TextBox ID="txtWithInsuranceCompanyDest" runat="server" /><br />
        With FEPB <asp:TextBox ID="txtWithFEPB" runat="server" /><br />
        With others <asp:TextBox ID="txtWithOthers" runat="server" /><br />
        Did FEPB provided transportation cost <asp:RadioButton ID="rbDidFEPBProvidedTransportationCostYes" runat="server" GroupName="DidFEPBProvidedTransportationCost" Text="Yes" /> <asp:RadioButton ID="rbDidFEPBProvidedTransportationCostNo" runat="server" GroupName="DidFEPBProvidedTransportationCost" Text="No" /><br />
        Insurance nepal received <asp:RadioButton ID="rbInsuranceNepalReceivedYes" runat="server" GroupName="InsuranceNepalReceived" Text="Yes" /><br />
        Insurance nepal received when <asp:TextBox ID="txtInsuranceNepalReceivedWhen" runat="server" /><br />
        <asp:RadioButton ID="rbInsuranceNepalReceivedNo" runat="server" GroupName="InsuranceNepalReceived" Text="No" /><br />
        Insurance dest received <asp:RadioButton ID="rbInsuranceDestReceivedYes" runat="server" GroupName="InsuranceDestReceived" Text="Yes" /><br />
        Insurance dest received how whom <asp:TextBox ID="txtInsuranceDestReceivedHowWhom" runat="server" /><br />
        Insurance dest received when <asp:TextBox ID="txtInsuranceDestReceivedWhen" runat="server" /><br />
        <asp:RadioButton ID="rbInsuranceDestReceivedNo" runat="server" GroupName="InsuranceDestReceived" Text="No" /><br />
        Insurance dest steps taken <asp:TextBox ID="txtInsuranceDestStepsTaken" runat="server" /><br />
        Compensation received FEPB <asp:RadioButton ID="rbCompensationReceivedFEPBYes" runat="server" GroupName="CompensationReceivedFEPB" Text="Yes" /><br />
        Compensation received FEPB how much <asp:TextBox ID="txtCompensationReceivedFEPBHowMuch" runat="server" /><br />
        Comepansation received FEPB when <asp:TextBox ID="txtComepansationReceivedFEPBWhen" runat="server" /><br />
        <asp:RadioButton ID="rbCompensationReceivedFEPBNo" runat="server" GroupName="CompensationReceivedFEPB" Text="No" /><br />
        Who received compensation <asp:TextBox ID="txtWhoReceivedCompensation" runat="server" /><br />
        Case status <asp:DropDownList ID="ddlCaseStatus" runat="server"><asp:ListItem Value="1">In progress</asp:ListItem><asp:ListItem Value="2">Solved</asp:ListItem><asp:ListItem Value="3">Closed</asp:ListItem></asp:DropDownList><br />
        Final result <asp:TextBox ID="txtFinalResult" runat="server" /><br />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
