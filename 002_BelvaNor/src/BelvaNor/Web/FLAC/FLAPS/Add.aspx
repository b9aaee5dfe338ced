<%@ Page Title="Add free legal and paralegal service case" Language="C#" MasterPageFile="~/CaseMaster.Master" AutoEventWireup="true" CodeBehind="Add.aspx.cs" Inherits="BelvaNor.Web.FLAC.FLAPS.Add" %>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanelAdd" runat="server"><ContentTemplate>
    <h3>Complainant</h3>
    Full name <asp:TextBox ID="txtFullName" runat="server" /><br />
    Gender <asp:DropDownList ID="ddlGender" runat="server"><asp:ListItem>Male</asp:ListItem><asp:ListItem>Female</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
    District <asp:DropDownList ID="ddlDistrict" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDistrict_SelectedIndexChanged" /><br />
    VDC <asp:DropDownList ID="ddlVDC" runat="server" /><br />
    Ward no <asp:TextBox ID="txtWardNo" runat="server" /><br />
    Tole <asp:TextBox ID="txtTole" runat="server" /><br />
    Contact number <asp:TextBox ID="txtContactNumber1" runat="server" /> <asp:TextBox ID="txtContactNumber2" runat="server" /><br />
    Email ID <asp:TextBox ID="txtEmailID" runat="server" /><br />
    <h3>Victim</h3>
    Name of victim <asp:TextBox ID="txtNameOfVictim" runat="server" /><br />
    Age victim <asp:TextBox ID="txtAgeVictim" runat="server" /><br />
    Passport number victim <asp:TextBox ID="txtPassportNumberVictim" runat="server" /><br />
    Ethnicity victim <asp:DropDownList ID="ddlEthnicityVictim" runat="server" /><br />
    Gender victim <asp:DropDownList ID="ddlGenderVictim" runat="server"><asp:ListItem>Male</asp:ListItem><asp:ListItem>Female</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
    District victim <asp:DropDownList ID="ddlDistrictVictim" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDistrictVictim_SelectedIndexChanged" /><br />
    VDC victim <asp:DropDownList ID="ddlVDCVictim" runat="server" /><br />
    Ward victim <asp:TextBox ID="txtWardVictim" runat="server" /><br />
    Tole victim <asp:TextBox ID="txtToleVictim" runat="server" /><br />
    Contact number victim <asp:TextBox ID="txtContactNumberVictim1" runat="server" /> <asp:TextBox ID="txtContactNumberVictim2" runat="server" /><br />
    Email ID victim <asp:TextBox ID="txtEmailIDVictim" runat="server" /><br />
    Case identification number <asp:TextBox ID="txtCaseIdentificationNumber" runat="server" /><br />
    Victim case received date <asp:TextBox ID="txtVictimCaseReceivedDate" runat="server" /><br />
    Legal status <asp:RadioButton ID="rbLegalStatusDocumented" runat="server" GroupName="LegalStatus" Text="Documented" /> <asp:RadioButton ID="rbLegalStatusUndocumented" runat="server" GroupName="LegalStatus" Text="Undocumented" /><br />
    Departure date <asp:TextBox ID="txtDepartureDate" runat="server" /><br />
    Departure route <asp:DropDownList ID="ddlDepartureRoute" runat="server"><asp:ListItem>Direct from Nepal</asp:ListItem><asp:ListItem>Through India</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
    Departure route other <asp:TextBox ID="txtDepartureRouteOther" runat="server" /><br />
    <h3>Case details</h3>
    Origin of case <asp:DropDownList ID="ddlOriginOfCase" runat="server"><asp:ListItem>Nepal</asp:ListItem><asp:ListItem>Destination</asp:ListItem></asp:DropDownList><br />
    Nature of case nepal <asp:DropDownList ID="ddlNatureOfCaseNepal" runat="server"><asp:ListItem>Over charged</asp:ListItem><asp:ListItem>Passport held</asp:ListItem><asp:ListItem>Fraud</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
    Over charged claimed NRS <asp:TextBox ID="txtOverChargedClaimedNRS" runat="server" /><br />
    Date of passport given <asp:TextBox ID="txtDateOfPassportGiven" runat="server" /><br />
    Duration of passport held <asp:TextBox ID="txtDurationOfPassportHeld" runat="server" /><br />
    Nature of opponent <asp:DropDownList ID="ddlNatureOfOpponent" runat="server"><asp:ListItem>Recruitment agency</asp:ListItem><asp:ListItem>Agent</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
    Name of opponent <asp:TextBox ID="txtNameOfOpponent" runat="server" /><br />
    District opponent <asp:DropDownList ID="ddlDistrictOpponent" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDistrictOpponent_SelectedIndexChanged" /><br />
    VDC opponent <asp:DropDownList ID="ddlVDCOpponent" runat="server" /><br />
    Ward opponent <asp:TextBox ID="txtWardOpponent" runat="server" /><br />
    Contact number opponent <asp:TextBox ID="txtContactNumberOpponent" runat="server" /><br />
    Licence number opponent <asp:TextBox ID="txtLicenceNumberOpponent" runat="server" /><br />
    Nature of case destination <asp:DropDownList ID="ddlNatureOfCaseDestination" runat="server"><asp:ListItem>Wages withheld</asp:ListItem><asp:ListItem>Work not given</asp:ListItem><asp:ListItem>Different work</asp:ListItem><asp:ListItem>Different employer</asp:ListItem><asp:ListItem>Medically unfit</asp:ListItem><asp:ListItem>Accident</asp:ListItem><asp:ListItem>Death</asp:ListItem><asp:ListItem>Trafficking</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
    Nature of case destination other <asp:TextBox ID="txtNatureOfCaseDestinationOther" runat="server" /><br />
    WW months <asp:TextBox ID="txtWWMonths" runat="server" /><br />
    WW amount in <asp:DropDownList ID="ddlWWAmountIn" runat="server"><asp:ListItem>NRs</asp:ListItem><asp:ListItem>USD</asp:ListItem><asp:ListItem>Local currency</asp:ListItem></asp:DropDownList><br />
    WW claimed amount <asp:TextBox ID="txtWWClaimedAmount" runat="server" /><br />
    WNG no of months <asp:TextBox ID="txtWNGNoOfMonths" runat="server" /><br />
    WNG no of days <asp:TextBox ID="txtWNGNoOfDays" runat="server" /><br />
    DF position work in contract <asp:TextBox ID="txtDFPositionWorkInContract" runat="server" /><br />
    DF actual position work <asp:TextBox ID="txtDFActualPositionWork" runat="server" /><br />
    DE employer in contract <asp:TextBox ID="txtDEEmployerInContract" runat="server" /><br />
    DE actual employer <asp:TextBox ID="txtDEActualEmployer" runat="server" /><br />
    MU medical checkup date dest <asp:TextBox ID="txtMUMedicalCheckupDateDest" runat="server" /><br />
    MU date of arrival <asp:TextBox ID="txtMUDateOfArrival" runat="server" /><br />
    MU medical checkup date nepal <asp:TextBox ID="txtMUMedicalCheckupDateNepal" runat="server" /><br />
    MU name of medical center nepal <asp:TextBox ID="txtMUNameOfMedicalCenterNepal" runat="server" /><br />
    MU claimed amount <asp:TextBox ID="txtMUClaimedAmount" runat="server" /><br />
    A date of accident <asp:TextBox ID="txtADateOfAccident" runat="server" /><br />
    A labour attached date <asp:TextBox ID="txtALabourAttachedDate" runat="server" /><br />
    A date of arrival <asp:TextBox ID="txtADateOfArrival" runat="server" /><br />
    A refered to FEPB <asp:TextBox ID="txtAReferedToFEPB" runat="server" /><br />
    D date of death <asp:TextBox ID="txtDDateOfDeath" runat="server" /><br />
    D labour attached date <asp:TextBox ID="txtDLabourAttachedDate" runat="server" /><br />
    D arrival date of dead body <asp:TextBox ID="txtDArrivalDateOfDeadBody" runat="server" /><br />
    D refered to FEPB <asp:TextBox ID="txtDReferedToFEPB" runat="server" /><br />
    Person trafficked details <asp:TextBox ID="txtPersonTraffickedDetails" runat="server" /><br />
    <h3>Opponent in the destination</h3>
    Nature of employer <asp:DropDownList ID="ddlNatureOfEmployer" runat="server"><asp:ListItem>Individual</asp:ListItem><asp:ListItem>Company</asp:ListItem></asp:DropDownList><br />
    Name of employer <asp:TextBox ID="txtNameOfEmployer" runat="server" /><br />
    State province employer <asp:TextBox ID="txtStateProvinceEmployer" runat="server" /><br />
    City employer <asp:TextBox ID="txtCityEmployer" runat="server" /><br />
    Street employer <asp:TextBox ID="txtStreetEmployer" runat="server" /><br />
    House no employer <asp:TextBox ID="txtHouseNoEmployer" runat="server" /><br />
    Contact number employer <asp:TextBox ID="txtContactNumberEmployer" runat="server" /><br />
    Name of company <asp:TextBox ID="txtNameOfCompany" runat="server" /><br />
    State province company <asp:TextBox ID="txtStateProvinceCompany" runat="server" /><br />
    City company <asp:TextBox ID="txtCityCompany" runat="server" /><br />
    Street company <asp:TextBox ID="txtStreetCompany" runat="server" /><br />
    House no company <asp:TextBox ID="txtHouseNoCompany" runat="server" /><br />
    Contact number company <asp:TextBox ID="txtContactNumberCompany" runat="server" /><br />
    <h3>Remedies</h3>
    Remedies action taken <asp:DropDownList ID="ddlRemediesActionTaken" runat="server"><asp:ListItem>Negotiation</asp:ListItem><asp:ListItem>Complaint filed</asp:ListItem><asp:ListItem>Referred</asp:ListItem></asp:DropDownList><br />
    Remedies case registered date <asp:TextBox ID="txtRemediesCaseRegisteredDate" runat="server" /><br />
    Remedies registration number <asp:TextBox ID="txtRemediesRegistrationNumber" runat="server" /><br />
    Remedies followup date <asp:TextBox ID="txtRemediesFollowupDate" runat="server" /><br />
    Remedies followup services <asp:DropDownList ID="ddlRemediesFollowupServices" runat="server"><asp:ListItem>Phone</asp:ListItem><asp:ListItem>Visit</asp:ListItem><asp:ListItem>Letter</asp:ListItem></asp:DropDownList><br />
    Remedies case status <asp:DropDownList ID="ddlRemediesCaseStatus" runat="server"><asp:ListItem Value="1">In progress</asp:ListItem><asp:ListItem Value="2">Solved</asp:ListItem><asp:ListItem Value="3">Closed</asp:ListItem></asp:DropDownList><br />
    Remedies date of decision <asp:TextBox ID="txtRemediesDateOfDecision" runat="server" /><br />
    Remedies closed results <asp:DropDownList ID="ddlRemediesClosedResults" runat="server"><asp:ListItem>Successful</asp:ListItem><asp:ListItem>Unsuccessful</asp:ListItem></asp:DropDownList><br />
    Remedies unsuccess reason given <asp:TextBox ID="txtRemediesUnsuccessReasonGiven" runat="server" /><br />
    R compensation amount to victim <asp:TextBox ID="txtRCompensationAmountToVictim" runat="server" /><br />
    R fined to opponent <asp:TextBox ID="txtRFinedToOpponent" runat="server" /><br />
    R passport returned <asp:TextBox ID="txtRPassportReturned" runat="server" /><br />
    R victim rescued <asp:TextBox ID="txtRVictimRescued" runat="server" /><br />
    R date of arrival <asp:TextBox ID="txtRDateOfArrival" runat="server" /><br />
    Provided job according to contact <asp:TextBox ID="txtProvidedJobAccordingToContact" runat="server" /><br />
    <h3>FET</h3>
    FET case registered date <asp:TextBox ID="txtFETCaseRegisteredDate" runat="server" /><br />
    FET registration number <asp:TextBox ID="txtFETRegistrationNumber" runat="server" /><br />
    Unit of FET <asp:DropDownList ID="ddlUnitOfFET" runat="server"><asp:ListItem>Unit 1</asp:ListItem><asp:ListItem>Unit 2</asp:ListItem></asp:DropDownList><br />
    FET action taken <asp:DropDownList ID="ddlFETActionTaken" runat="server"><asp:ListItem>Case filed</asp:ListItem><asp:ListItem>Application</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
    FET pleading date <asp:TextBox ID="txtFETPleadingDate1" runat="server" /> <asp:TextBox ID="txtFETPleadingDate2" runat="server" /> <asp:TextBox ID="txtFETPleadingDate3" runat="server" /> <asp:TextBox ID="txtFETPleadingDate4" runat="server" /> <asp:TextBox ID="txtFETPleadingDate5" runat="server" /> <asp:TextBox ID="txtFETPleadingDate6" runat="server" /> <asp:TextBox ID="txtFETPleadingDate7" runat="server" /> <asp:TextBox ID="txtFETPleadingDate8" runat="server" /><br />
    FET case status <asp:DropDownList ID="ddlFETCaseStatus" runat="server"><asp:ListItem Value="1">In progress</asp:ListItem><asp:ListItem Value="2">Solved</asp:ListItem><asp:ListItem Value="3">Closed</asp:ListItem></asp:DropDownList><br />
    FET date of decision <asp:TextBox ID="txtFETDateOfDecision" runat="server" /><br />
    FET closed results <asp:DropDownList ID="ddlFETClosedResults" runat="server"><asp:ListItem>Successful</asp:ListItem><asp:ListItem>Unsuccessful</asp:ListItem></asp:DropDownList><br />
    FET unsuccess reason given <asp:TextBox ID="txtFETUnsuccessReasonGiven" runat="server" /><br />
    FET compensation decided <asp:TextBox ID="txtFETCompensationDecided" runat="server" /><br />
    FET actual compensation received <asp:TextBox ID="txtFETActualCompensationReceived" runat="server" /><br />
    FET fined to opponent <asp:TextBox ID="txtFETFinedToOpponent" runat="server" /><br />
    FET imprisonment to opponent <asp:TextBox ID="txtFETImprisonmentToOpponent" runat="server" /><br />
    FET success month <asp:TextBox ID="txtFETSuccessMonth" runat="server" /><br />
    FET success year <asp:TextBox ID="txtFETSuccessYear" runat="server" /><br />
    <h3>SC</h3>
    SC case registered date <asp:TextBox ID="txtSCCaseRegisteredDate" runat="server" /><br />
    SC registration number <asp:TextBox ID="txtSCRegistrationNumber" runat="server" /><br />
    SC action taken <asp:DropDownList ID="ddlSCActionTaken" runat="server"><asp:ListItem>Case filed</asp:ListItem><asp:ListItem>Application</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
    SC pleading date <asp:TextBox ID="txtSCPleadingDate1" runat="server" /> <asp:TextBox ID="txtSCPleadingDate2" runat="server" /> <asp:TextBox ID="txtSCPleadingDate3" runat="server" /> <asp:TextBox ID="txtSCPleadingDate4" runat="server" /> <asp:TextBox ID="txtSCPleadingDate5" runat="server" /> <asp:TextBox ID="txtSCPleadingDate6" runat="server" /> <asp:TextBox ID="txtSCPleadingDate7" runat="server" /> <asp:TextBox ID="txtSCPleadingDate8" runat="server" /><br />
    SC case status <asp:DropDownList ID="ddlSCCaseStatus" runat="server"><asp:ListItem Value="1">In progress</asp:ListItem><asp:ListItem Value="2">Solved</asp:ListItem><asp:ListItem Value="3">Closed</asp:ListItem></asp:DropDownList><br />
    SC date of decision <asp:TextBox ID="txtSCDateOfDecision" runat="server" /><br />
    SC closed results <asp:DropDownList ID="ddlSCClosedResults" runat="server"><asp:ListItem>Successful</asp:ListItem><asp:ListItem>Unsuccessful</asp:ListItem></asp:DropDownList><br />
    SC unsuccess reason given <asp:TextBox ID="txtSCUnsuccessReasonGiven" runat="server" /><br />
    SC compensation decided <asp:TextBox ID="txtSCCompensationDecided" runat="server" /><br />
    SC actual compensation received <asp:TextBox ID="txtSCActualCompensationReceived" runat="server" /><br />
    SC fined to opponent <asp:TextBox ID="txtSCFinedToOpponent" runat="server" /><br />
    SC imprisonment to opponent <asp:TextBox ID="txtSCImprisonmentToOpponent" runat="server" /><br />
    SC success month <asp:TextBox ID="txtSCSuccessMonth" runat="server" /><br />
    SC success year <asp:TextBox ID="txtSCSuccessYear" runat="server" /><br />
    <h3>FEPB</h3>
    FEPB case registered date <asp:TextBox ID="txtFEPBCaseRegisteredDate" runat="server" /><br />
    FEPB registration number <asp:TextBox ID="txtFEPBRegistrationNumber" runat="server" /><br />
    FEPB action taken <asp:DropDownList ID="ddlFEPBActionTaken" runat="server"><asp:ListItem>Case filed</asp:ListItem><asp:ListItem>Application</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
    FEPB followup date <asp:TextBox ID="txtFEPBFollowupDate1" runat="server" /> <asp:TextBox ID="txtFEPBFollowupDate2" runat="server" /> <asp:TextBox ID="txtFEPBFollowupDate3" runat="server" /> <asp:TextBox ID="txtFEPBFollowupDate4" runat="server" /> <asp:TextBox ID="txtFEPBFollowupDate5" runat="server" /> <asp:TextBox ID="txtFEPBFollowupDate6" runat="server" /> <asp:TextBox ID="txtFEPBFollowupDate7" runat="server" /> <asp:TextBox ID="txtFEPBFollowupDate8" runat="server" /><br />
    FEPB case status <asp:DropDownList ID="ddlFEPBCaseStatus" runat="server"><asp:ListItem Value="1">In progress</asp:ListItem><asp:ListItem Value="2">Solved</asp:ListItem><asp:ListItem Value="3">Closed</asp:ListItem></asp:DropDownList><br />
    FEPB date of decision <asp:TextBox ID="txtFEPBDateOfDecision" runat="server" /><br />
    FEPB closed results <asp:DropDownList ID="ddlFEPBClosedResults" runat="server"><asp:ListItem>Successful</asp:ListItem><asp:ListItem>Unsuccessful</asp:ListItem></asp:DropDownList><br />
    FEPB unsucess reason given <asp:TextBox ID="txtFEPBUnsucessReasonGiven" runat="server" /><br />
    FEPB financial support received <asp:TextBox ID="txtFEPBFinancialSupportReceived" runat="server" /><br />
    FEPB dead body arrived date <asp:TextBox ID="txtFEPBDeadBodyArrivedDate" runat="server" /><br />
    <h3>ECMF</h3>
    ECMF case registered date <asp:TextBox ID="txtECMFCaseRegisteredDate" runat="server" /><br />
    ECMF registration number <asp:TextBox ID="txtECMFRegistrationNumber" runat="server" /><br />
    ECMF action taken <asp:DropDownList ID="ddlECMFActionTaken" runat="server"><asp:ListItem>Case filed</asp:ListItem><asp:ListItem>Application</asp:ListItem><asp:ListItem>Other</asp:ListItem></asp:DropDownList><br />
    ECMF followup date <asp:TextBox ID="txtECMFFollowupDate1" runat="server" /> <asp:TextBox ID="txtECMFFollowupDate2" runat="server" /> <asp:TextBox ID="txtECMFFollowupDate3" runat="server" /> <asp:TextBox ID="txtECMFFollowupDate4" runat="server" /> <asp:TextBox ID="txtECMFFollowupDate5" runat="server" /> <asp:TextBox ID="txtECMFFollowupDate6" runat="server" /> <asp:TextBox ID="txtECMFFollowupDate7" runat="server" /> <asp:TextBox ID="txtECMFFollowupDate8" runat="server" /><br />
    ECMF case status <asp:DropDownList ID="ddlECMFCaseStatus" runat="server"><asp:ListItem Value="1">In progress</asp:ListItem><asp:ListItem Value="2">Solved</asp:ListItem><asp:ListItem Value="3">Closed</asp:ListItem></asp:DropDownList><br />
    ECMF date of decision <asp:TextBox ID="txtECMFDateOfDecision" runat="server" /><br />
    ECMF closed results <asp:DropDownList ID="ddlECMFClosedResults" runat="server"><asp:ListItem>Successful</asp:ListItem><asp:ListItem>Unsuccessful</asp:ListItem></asp:DropDownList><br />
    ECMF unsuccess reason given <asp:TextBox ID="txtECMFUnsuccessReasonGiven" runat="server" /><br />
    ECMF compensation received <asp:TextBox ID="txtECMFCompensationReceived" runat="server" /><br />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    </ContentTemplate></asp:UpdatePanel>
</asp:Content>
