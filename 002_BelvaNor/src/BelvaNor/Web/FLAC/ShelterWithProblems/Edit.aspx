<%@ Page Title="Shelter case with problems" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Edit.aspx.cs" Inherits="BelvaNor.Web.FLAC.ShelterWithProblems.Edit" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Shelter case with problems</h2>
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanelAdd" runat="server"><ContentTemplate>
        Family name: <asp:TextBox ID="txtFamilyName" runat="server" /><br />
        First name: <asp:TextBox ID="txtFirstName" runat="server" /><br />
        District: <asp:DropDownList ID="ddlDistrict" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDistrict_SelectedIndexChanged" /><br />
        VDC: <asp:DropDownList ID="ddlVDC" runat="server" /><br />
        Ward no: <asp:TextBox ID="txtWardNo" runat="server" /><br />
        Phone number: <asp:TextBox ID="txtPhoneNumber" runat="server" /><br />
        Passport number: <asp:TextBox ID="txtPassportNumber" runat="server" /><br />
        Citizenship number: <asp:TextBox ID="txtCitizenshipNumber" runat="server" /><br />
        Gender: <asp:DropDownList ID="ddlGender" runat="server"><asp:ListItem>Male</asp:ListItem><asp:ListItem>Female</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Date of birth: <asp:TextBox ID="txtDateOfBirth" runat="server" /><br />
        Ethnicity: <asp:DropDownList ID="ddlEthnicity" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlEthnicity_SelectedIndexChanged" /><br />
        Region: <asp:RadioButtonList ID="rbValidRegions" runat="server" /><br />
        Age: <asp:TextBox ID="txtAge" runat="server" /><br />
        Have labour approval: <asp:RadioButton ID="rbHaveLabourApporvalYes" runat="server" GroupName="HaveLabourApporval" Text="Yes" /><br />
        Labour approval number: <asp:TextBox ID="txtLabourApprovalNumber" runat="server" /><br />
        <asp:RadioButton ID="rbHaveLabourApporvalUndocumented" runat="server" GroupName="HaveLabourApporval" Text="Undocumented" /> <asp:RadioButton ID="rbHaveLabourApporvalNotTaken" runat="server" GroupName="HaveLabourApporval" Text="Not taken" /><br />
        Education status: <asp:DropDownList ID="ddlEducationStatus" runat="server" /><br />
        Marital status: <asp:DropDownList ID="ddlMaritalStatus" runat="server" /><br />
        Family genogram: <asp:TextBox ID="txtFamilyGenogram" runat="server" /><br />
        Family economy status: <asp:TextBox ID="txtFamilyEconomyStatus" runat="server" /><br />
        Name behalf victim: <asp:TextBox ID="txtNameBehalfVictim" runat="server" /><br />
        Address behalf victim: <asp:TextBox ID="txtAddressBehalfVictim" runat="server" /><br />
        Phone behalf victim: <asp:TextBox ID="txtPhoneBehalfVictim" runat="server" /><br />
        Relation behalf victim: <asp:TextBox ID="txtRelationBehalfVictim" runat="server" /><br />
        Reasons for FE: <asp:TextBox ID="txtReasonsForFE" runat="server" /><br />
        Predeparture cost: <asp:DropDownList ID="ddlPredepartureCost" runat="server" /><br />
        Recruitment process individual: <asp:DropDownList ID="ddlRecruitmentProcessIndividual" runat="server"><asp:ListItem>Agent</asp:ListItem><asp:ListItem>Relative</asp:ListItem><asp:ListItem>Self</asp:ListItem></asp:DropDownList><br />
        Recruitment process institutional: <asp:TextBox ID="txtRecruitmentProcessInstitutional" runat="server" /><br />
        Relation nepal: <asp:TextBox ID="txtRelationNepal" runat="server" /><br />
        Address recruitment agency: <asp:TextBox ID="txtAddressRecruitmentAgency" runat="server" /><br />
        Address agent: <asp:TextBox ID="txtAddressAgent" runat="server" /><br />
        Sign contract option: <asp:DropDownList ID="ddlSignContractOption" runat="server"><asp:ListItem>In Nepal</asp:ListItem><asp:ListItem>In destination</asp:ListItem><asp:ListItem>Not signed</asp:ListItem></asp:DropDownList><br />
        Contract in nepali: <asp:RadioButton ID="rbContractInNepaliYes" runat="server" GroupName="ContractInNepali" Text="Yes" /> <asp:RadioButton ID="rbContractInNepaliNo" runat="server" GroupName="ContractInNepali" Text="No" /><br />
        No of days before departure: <asp:TextBox ID="txtNoOfDaysBeforeDeparture" runat="server" /><br />
        Route of travel: <asp:DropDownList ID="ddlRouteOfTravel" runat="server"><asp:ListItem>Tribhuvan International Airport</asp:ListItem><asp:ListItem>Via India</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Status at departure: <asp:RadioButton ID="rbStatusAtDepartureDocumented" runat="server" GroupName="StatusAtDeparture" Text="Documented" /> <asp:RadioButton ID="rbStatusAtDepartureUnDocumented" runat="server" GroupName="StatusAtDeparture" Text="Undocumented" /><br />
        Problem transit: <asp:RadioButton ID="rbProblemTransitLongWaiting" runat="server" GroupName="ProblemTransit" Text="Long waiting" /><br />
        Long waiting transit details: <asp:TextBox ID="txtLongWaitingTransitDetails" runat="server" /><br />
        <asp:RadioButton ID="rbProblemTransitHarassment" runat="server" GroupName="ProblemTransit" Text="Harassment" /> <asp:RadioButton ID="rbProblemTransitOther" runat="server" GroupName="ProblemTransit" Text="Other" /> <asp:RadioButton ID="rbProblemTransitNone" runat="server" GroupName="ProblemTransit" Text="None" /><br />
        Destination country: <asp:DropDownList ID="ddlDestinationCountry" runat="server" /><br />
        Arrived in destination country: <asp:TextBox ID="txtArrivedInDestinationCountry" runat="server" /><br />
        Country stay duration: <asp:DropDownList ID="ddlCountryStayDuration" runat="server"><asp:ListItem>Less than 1 year</asp:ListItem><asp:ListItem>1-2 years</asp:ListItem><asp:ListItem>More than 2 years</asp:ListItem></asp:DropDownList><br />
        Employer details: <asp:TextBox ID="txtEmployerDetails" runat="server" /><br />
        Date of arrival nepal: <asp:TextBox ID="txtDateOfArrivalNepal" runat="server" /><br />
        <asp:CheckBox ID="chkStillInTheCountry" runat="server" Text="Still in the country" /><br />
        Destination status before return: <asp:RadioButton ID="rbDestinationStatusBeforeReturnDocumented" runat="server" GroupName="DestinationStatusBeforeReturn" Text="Documented" /> <asp:RadioButton ID="rbDestinationStatusBeforeReturnUndocumented" runat="server" GroupName="DestinationStatusBeforeReturn" Text="Undocumented" /><br />
        Status had passport: <asp:RadioButton ID="rbStatusHadPassportYes" runat="server" GroupName="StatusHadPassport" Text="Yes" /> <asp:RadioButton ID="rbStatusHadPassportNo" runat="server" GroupName="StatusHadPassport" Text="No" /> <asp:RadioButton ID="rbStatusHadPassportBoth" runat="server" GroupName="StatusHadPassport" Text="Both" /><br />
        Total years spent: <asp:DropDownList ID="ddlTotalYearsSpent" runat="server"><asp:ListItem>Less than 1 year</asp:ListItem><asp:ListItem>1-3 years</asp:ListItem><asp:ListItem>More than 3 years</asp:ListItem></asp:DropDownList><br />
        Signed contract dest: <asp:DropDownList ID="ddlSignedContractDest" runat="server"><asp:ListItem>Same contract</asp:ListItem><asp:ListItem>New contract</asp:ListItem><asp:ListItem>No contract</asp:ListItem></asp:DropDownList><br />
        Forced sign contract: <asp:RadioButton ID="rbForcedSignContractYes" runat="server" GroupName="ForcedSignContract" Text="Yes" /><br />
        Force sign contract detail: <asp:TextBox ID="txtForceSignContractDetail" runat="server" /><br />
        <asp:RadioButton ID="rbForcedSignContractNo" runat="server" GroupName="ForcedSignContract" Text="No" /><br />
        Person understood contract: <asp:RadioButton ID="rbPersonUnderstoodContractYes" runat="server" GroupName="PersonUnderstoodContract" Text="Yes" /> <asp:RadioButton ID="rbPersonUnderstoodContractNo" runat="server" GroupName="PersonUnderstoodContract" Text="No" /><br />
        Person react another contract: <asp:RadioButton ID="rbPersonReactAnotherContractSayNothing" runat="server" GroupName="PersonReactAnotherContract" Text="Say nothing" /> <asp:RadioButton ID="rbPersonReactAnotherContractAsked" runat="server" GroupName="PersonReactAnotherContract" Text="Asked" /><br />
        Asked question details: <asp:TextBox ID="txtAskedQuestionDetails" runat="server" /><br />
        Have contract copy: <asp:RadioButton ID="rbHaveContractCopyYes" runat="server" GroupName="HaveContractCopy" Text="Yes" /> <asp:RadioButton ID="rbHaveContractCopyNo" runat="server" GroupName="HaveContractCopy" Text="No" /><br />
        Job different from promised: <asp:RadioButton ID="rbJobDifferentFromPromisedYes" runat="server" GroupName="JobDifferentFromPromised" Text="Yes" /> <asp:RadioButton ID="rbJobDifferentFromPromisedNo" runat="server" GroupName="JobDifferentFromPromised" Text="No" /><br />
        Different salary from told: <asp:RadioButton ID="rbDifferentSalaryFromToldNo" runat="server" GroupName="DifferentSalaryFromTold" Text="No" /> <asp:RadioButton ID="rbDifferentSalaryFromToldYes" runat="server" GroupName="DifferentSalaryFromTold" Text="Yes" /><br />
        Salary difference: <asp:TextBox ID="txtSalaryDifference" runat="server" /><br />
        Salary paid regularly: <asp:RadioButton ID="rbSalaryPaidRegularlyYes" runat="server" GroupName="SalaryPaidRegularly" Text="Yes" /> <asp:RadioButton ID="rbSalaryPaidRegularlyNo" runat="server" GroupName="SalaryPaidRegularly" Text="No" /><br />
        Salary received last paid time: <asp:TextBox ID="txtSalaryReceived_LastPaidTime" runat="server" /><br />
        Salary not paid details: <asp:TextBox ID="txtSalaryNotPaidDetails" runat="server" /><br />
        Working hours per day: <asp:TextBox ID="txtWorkingHoursPerDay" runat="server" /><br />
        Time off option: <asp:DropDownList ID="ddlTimeOffOption" runat="server"><asp:ListItem>Weekly</asp:ListItem><asp:ListItem>Monthly</asp:ListItem><asp:ListItem>None</asp:ListItem></asp:DropDownList><br />
        Allowed to contact family: <asp:RadioButton ID="rbAllowedToContactFamilyYes" runat="server" GroupName="AllowedToContactFamily" Text="Yes" /> <asp:RadioButton ID="rbAllowedToContactFamilyNo" runat="server" GroupName="AllowedToContactFamily" Text="No" /><br />
        Have separate room: <asp:RadioButton ID="rbHaveSeparateRoomYes" runat="server" GroupName="HaveSeparateRoom" Text="Yes" /> <asp:RadioButton ID="rbHaveSeparateRoomNo" runat="server" GroupName="HaveSeparateRoom" Text="No" /><br />
        Allowed return to nepal: <asp:RadioButton ID="rbAllowedRetrunToNepalYes" runat="server" GroupName="AllowedRetrunToNepal" Text="Yes" /> <asp:RadioButton ID="rbAllowedRetrunToNepalNo" runat="server" GroupName="AllowedRetrunToNepal" Text="No" /><br />
        Leave the employer details: <asp:TextBox ID="txtLeaveTheEmployerDetails" runat="server" /><br />
        Employer react: <asp:TextBox ID="txtEmployerReact" runat="server" /><br />
        Physical abuse: <asp:TextBox ID="txtPhysicalAbuse" runat="server" /><br />
        Emotional abuse: <asp:DropDownList ID="ddlEmotionalAbuse" runat="server"><asp:ListItem>None</asp:ListItem><asp:ListItem>Verbal</asp:ListItem><asp:ListItem>Threats</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Emotional abuse other: <asp:TextBox ID="txtEmotionalAbuseOther" runat="server" /><br />
        Sexual abuse option: <asp:DropDownList ID="ddlSexualAbuseOption" runat="server"><asp:ListItem>None</asp:ListItem><asp:ListItem>Harassment</asp:ListItem><asp:ListItem>Rape</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Sexual abuse: <asp:TextBox ID="txtSexualAbuse" runat="server" /><br />
        Contacted organization: <asp:DropDownList ID="ddlContactedOrganization" runat="server"><asp:ListItem>None</asp:ListItem><asp:ListItem>Embassy</asp:ListItem><asp:ListItem>Police</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Service by other institutions details: <asp:TextBox ID="txtServiceByOtherInstitutionsDetails" runat="server" /><br />
        Case received date: <asp:TextBox ID="txtCaseReceivedDate" runat="server" /><br />
        Where case referred: <asp:DropDownList ID="ddlWhereCaseReferred" runat="server"><asp:ListItem>None</asp:ListItem><asp:ListItem>Family</asp:ListItem><asp:ListItem>Hospital</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Where case referred other: <asp:TextBox ID="txtWhereCaseReferredOther" runat="server" /><br />
        Days stay at shelter: <asp:TextBox ID="txtDaysStayAtShelter" runat="server" /><br />
        Psychosocial situation of victim: <asp:TextBox ID="txtPsychosocialSitutaionOfVictim" runat="server" /><br />
        PS name of counselor: <asp:TextBox ID="txtPSNameOfCounselor" runat="server" /><br />
        PS how many sessions: <asp:TextBox ID="txtPSHowManySessions" runat="server" /><br />
        PS what was done discussed: <asp:TextBox ID="txtPSWhatWasDoneDiscussed" runat="server" /><br />
        PS additional service provided: <asp:DropDownList ID="ddlPSAdditionalServiceProvided" runat="server"><asp:ListItem>None</asp:ListItem><asp:ListItem>Medical</asp:ListItem><asp:ListItem>Legal</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        PS additional service provided other: <asp:TextBox ID="txtPSAdditionalServiceProvidedOther" runat="server" /><br />
        Progress situation details: <asp:TextBox ID="txtProgressStituationDetails" runat="server" /><br />
        Health checkup by: <asp:TextBox ID="txtHealthCheckupBy" runat="server" /><br />
        Health checkup diagnosis: <asp:TextBox ID="txtHealthCheckupDiagnosis" runat="server" /><br />
        Treatment by: <asp:TextBox ID="txtTreatmentBy" runat="server" /><br />
        Medication provided by: <asp:TextBox ID="txtMedicationProvidedBy" runat="server" /><br />
        Progress on discharge: <asp:TextBox ID="txtProgressOnDischarge" runat="server" /><br />
        Paralegal problem addressed: <asp:TextBox ID="txtParalegalProblemAddressed" runat="server" /><br />
        Organization referred: <asp:TextBox ID="txtOrganizationReferred" runat="server" /><br />
        Paralegal progress on discharge: <asp:TextBox ID="txtParalegalProgressOnDischarge" runat="server" /><br />
        Compensation received: <asp:RadioButton ID="rbCompensationReceivedYes" runat="server" GroupName="CompensationReceived" Text="Yes" /><br />
        Compensation received how much: <asp:TextBox ID="txtCompensationReceivedHowMuch" runat="server" /><br />
        Compensation received by: <asp:TextBox ID="txtCompensationReceivedBy" runat="server" /><br />
        <asp:RadioButton ID="rbCompensationReceivedNo" runat="server" GroupName="CompensationReceived" Text="No" /><br />
        Sa MIICC informed: <asp:RadioButton ID="rbSaMIICCInformedYes" runat="server" GroupName="SaMIICCInformed" Text="Yes" /> <asp:RadioButton ID="rbSaMIICCInformedNo" runat="server" GroupName="SaMIICCInformed" Text="No" /><br />
        Psychological case referred: <asp:RadioButton ID="rbPsychologicalCaseReferredYes" runat="server" GroupName="PsychologicalCaseReferred" Text="Yes" /><br />
        Case referred whom: <asp:TextBox ID="txtCaseReferredWhom" runat="server" /><br />
        <asp:RadioButton ID="rbPsychologicalCaseReferredNo" runat="server" GroupName="PsychologicalCaseReferred" Text="No" /><br />
        How many visits or contacts: <asp:TextBox ID="txtHowManyVisistsOrContacts" runat="server" /><br />
        Health for what: <asp:TextBox ID="txtHealthForWhat" runat="server" /><br />
        Health referred to whom: <asp:TextBox ID="txtHealthReferredToWhom" runat="server" /><br />
        Legal for what: <asp:TextBox ID="txtLegalForWhat" runat="server" /><br />
        Legal referred to whom: <asp:TextBox ID="txtLegalReferredToWhom" runat="server" /><br />
        Progress after discharge: <asp:TextBox ID="txtProgressAfterDischarge" runat="server" /><br />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" /><br />
        <asp:HiddenField ID="hfFLACShelterProfileID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterVictimBehalfID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterQRelatedPreDepartureID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterQRelatedDestinationID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterQRelatedExpDestinationID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterStepsTakenID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterIxvitecServiceID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterCaseFollowupID" runat="server" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
