<%@ Page Title="Shelter case without problems" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Edit.aspx.cs" Inherits="BelvaNor.Web.FLAC.ShelterWithoutProblems.Edit" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Shelter case without problems</h2>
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
        Family economy status: <asp:TextBox ID="txtFamilyEconomyStatus" runat="server" /><br />
        Shelter stay reason: <asp:TextBox ID="txtShelterStayReason" runat="server" /><br />
        Pre departure costs: <asp:TextBox ID="txtPreDepartureCosts" runat="server" /><br />
        Recruitment process individual: <asp:DropDownList ID="ddlRecruitmentProcessIndividual" runat="server"><asp:ListItem>Agent</asp:ListItem><asp:ListItem>Relative</asp:ListItem><asp:ListItem>Self</asp:ListItem></asp:DropDownList><br />
        Recruitment process institutional: <asp:TextBox ID="txtRecruitmentProcessInstitutional" runat="server" /><br />
        Sign contract option: <asp:DropDownList ID="ddlSignContractOption" runat="server"><asp:ListItem>In Nepal</asp:ListItem><asp:ListItem>In destination</asp:ListItem><asp:ListItem>Not signed</asp:ListItem></asp:DropDownList><br />
        Contract in nepali: <asp:RadioButton ID="rbContractInNepaliYes" runat="server" GroupName="ContractInNepali" Text="Yes" /> <asp:RadioButton ID="rbContractInNepaliNo" runat="server" GroupName="ContractInNepali" Text="No" /><br />
        No of days before departure: <asp:TextBox ID="txtNoOfDaysBeforeDeparture" runat="server" /><br />
        Route of travel: <asp:DropDownList ID="ddlRouteOfTravel" runat="server"><asp:ListItem>Tribhuvan International Airport</asp:ListItem><asp:ListItem>Via India</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
        Status at departure: <asp:RadioButton ID="rbStatusAtDepartureDocumented" runat="server" GroupName="StatusAtDeparture" Text="Documented" /> <asp:RadioButton ID="rbStatusAtDepartureUnDocumented" runat="server" GroupName="StatusAtDeparture" Text="Undocumented" /><br />
        Destination country: <asp:DropDownList ID="ddlDestinationCountry" runat="server" /><br />
        Country stay duration: <asp:TextBox ID="txtCountryStayDuration" runat="server" /><br />
        Status had passport: <asp:RadioButton ID="rbStatusHadPassportYes" runat="server" GroupName="StatusHadPassport" Text="Yes" /> <asp:RadioButton ID="rbStatusHadPassportNo" runat="server" GroupName="StatusHadPassport" Text="No" /><br />
        Total years spent: <asp:TextBox ID="txtTotalYearsSpent" runat="server" /><br />
        Signed contract dest: <asp:DropDownList ID="ddlSignedContractDest" runat="server"><asp:ListItem>Same contract</asp:ListItem><asp:ListItem>New contract</asp:ListItem><asp:ListItem>No contract</asp:ListItem></asp:DropDownList><br />
        Forced sign contract: <asp:RadioButton ID="rbForcedSignContractYes" runat="server" GroupName="ForcedSignContract" Text="Yes" /><br />
        Force sign contract detail: <asp:TextBox ID="txtForceSignContractDetail" runat="server" /><br />
        <asp:RadioButton ID="rbForcedSignContractNo" runat="server" GroupName="ForcedSignContract" Text="No" /><br />
        Person understood contract: <asp:RadioButton ID="rbPersonUnderstoodContractYes" runat="server" GroupName="PersonUnderstoodContract" Text="Yes" /> <asp:RadioButton ID="rbPersonUnderstoodContractNo" runat="server" GroupName="PersonUnderstoodContract" Text="No" /><br />
        Person react another contract: <asp:RadioButton ID="rbPersonReactAnotherContractSayNothing" runat="server" GroupName="PersonReactAnotherContract" Text="Say nothing" /> <asp:RadioButton ID="rbPersonReactAnotherContractAsked" runat="server" GroupName="PersonReactAnotherContract" Text="Asked" /><br />
        Asked question details: <asp:TextBox ID="txtAskedQuestionDetails" runat="server" /><br />
        Have contract copy: <asp:RadioButton ID="rbHaveContractCopyNo" runat="server" GroupName="HaveContractCopy" Text="No" /> <asp:RadioButton ID="rbHaveContractCopyYes" runat="server" GroupName="HaveContractCopy" Text="Yes" /><br />
        Copy of contract details: <asp:TextBox ID="txtCopyOfContractDetails" runat="server" /><br />
        Days before departure received contract: <asp:TextBox ID="txtDaysBeforeDepartureReceivedContract" runat="server" /><br />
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
        Case received date: <asp:TextBox ID="txtCaseReceivedDate" runat="server" /><br />
        Where case referred: <asp:TextBox ID="txtWhereCaseReferred" runat="server" /><br />
        Days stay at shelter: <asp:TextBox ID="txtDaysStayAtShelter" runat="server" /><br />
        Other details: <asp:TextBox ID="txtOtherDetails" runat="server" /><br />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" /><br />
        <asp:HiddenField ID="hfFLACShelterProfileID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterQRelatedPreDepartureID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterQRelatedDestinationID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterQRelatedExpDestinationID" runat="server" />
        <asp:HiddenField ID="hfFLACShelterIxvitecServiceID" runat="server" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
