/*
 * Code-behind for a case-entry form. On first load it fills the district and ethnicity lists, and
 * it refills the matching VDC list whenever one of the three district lists changes. On save it
 * turns the form into nine record objects and hands them to FLAC_FLPC_ProfileBO in one insert
 * call. Each Map method reads only controls or posted fields and builds a fresh object, so the
 * methods share no state. Four of them also gather up to eight numbered date fields straight from
 * Request.Params into one comma-joined string. After the insert, the user is redirected to the
 * index page anchor that matches the CaseTemplate value.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BelvaNor.DTO;
using BelvaNor.Business;


namespace BelvaNor.Web.FLAC.FLAPS
{
    /// <summary>
    /// Summary description for Add
    /// </summary>
    public partial class Add : System.Web.UI.Page
    {
        public List<int> list = new List<int>();

        #region EventHandler

        protected void Page_Load(object sender, EventArgs e)
        {
            // Lists are bound only on the first request. On postbacks ASP.NET restores their items
            // and selections from view state, and rebinding here would reset the user's choices
            // before the change and save handlers read them.
            if (!Page.IsPostBack)
                LoadOptions();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// GetAll(true) is called once for each district list, and the ethnicity list is filled
        /// separately. The VDC lists stay empty until a district change handler fills them.
        /// </summary>
        protected void LoadOptions()
        {

            ddlDistrict.DataSource = DistrictBO.GetAll(true);
            // DataValueField and DataTextField name properties of the returned items. The ID
            // becomes each option's value, which the Map methods later parse with Convert.ToInt32.
            ddlDistrict.DataValueField = "DistrictID";
            ddlDistrict.DataTextField = "DistrictName";
            ddlDistrict.DataBind();

            ddlDistrictVictim.DataSource = DistrictBO.GetAll(true);
            ddlDistrictVictim.DataValueField = "DistrictID";
            ddlDistrictVictim.DataTextField = "DistrictName";
            ddlDistrictVictim.DataBind();

            ddlDistrictOpponent.DataSource = DistrictBO.GetAll(true);
            ddlDistrictOpponent.DataValueField = "DistrictID";
            ddlDistrictOpponent.DataTextField = "DistrictName";
            ddlDistrictOpponent.DataBind();

            // The ethnicity ID bound here is what MapFLAC_FLPS_VictimDetails later parses as
            // EthnicityID.
            ddlEthnicityVictim.DataSource = EthnicityBO.GetAll(true, "");
            ddlEthnicityVictim.DataValueField = "EthnicityID";
            ddlEthnicityVictim.DataTextField = "EthnicityName";
            ddlEthnicityVictim.DataBind();


        }

        /// <summary>
        /// Replaces ddlVDC's items with the VDCs of the chosen profile district. The victim and
        /// opponent handlers below repeat this for their own pairs of lists.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection skips the reload and leaves ddlVDC's current items in place. This
            // also keeps an empty string away from Convert.ToInt32, which would throw
            // FormatException on it.
            if (!string.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                int districtID = Convert.ToInt32(ddlDistrict.SelectedValue);

                ddlVDC.DataSource = VDCBO.GetAllByDistrictID(districtID, true);
                ddlVDC.DataValueField = "VDCID";
                ddlVDC.DataTextField = "VDCName";
                ddlVDC.DataBind();

            }
        }

        /// <summary>
        /// Same cascade for the victim address. It feeds ddlVDCVictim, which
        /// MapFLAC_FLPS_VictimDetails reads.
        /// </summary>
        protected void ddlDistrictVictim_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ddlDistrictVictim.SelectedValue))
            {
                int districtID = Convert.ToInt32(ddlDistrictVictim.SelectedValue);

                ddlVDCVictim.DataSource = VDCBO.GetAllByDistrictID(districtID, true);
                ddlVDCVictim.DataValueField = "VDCID";
                ddlVDCVictim.DataTextField = "VDCName";
                ddlVDCVictim.DataBind();

            }
        }


        /// <summary>
        /// Same cascade for the opponent address. It feeds ddlVDCOpponent, which
        /// MapFLAC_FLPS_CaseDetails reads.
        /// </summary>
        protected void ddlDistrictOpponent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ddlDistrictOpponent.SelectedValue))
            {
                int districtID = Convert.ToInt32(ddlDistrictOpponent.SelectedValue);

                ddlVDCOpponent.DataSource = VDCBO.GetAllByDistrictID(districtID, true);
                ddlVDCOpponent.DataValueField = "VDCID";
                ddlVDCOpponent.DataTextField = "VDCName";
                ddlVDCOpponent.DataBind();

            }
        }

        /// <summary>
        /// Builds the profile record from the first form section. A district must be selected,
        /// because an empty ddlDistrict value makes Convert.ToInt32 throw FormatException. An empty
        /// VDC falls back to 0 instead. CaseTemplate is fixed to the same text used as the anchor
        /// in btnSave_Click's redirect.
        /// </summary>
        protected FLAC_FLPS_Profiles MapFLAC_FLPS_Profiles()
        {
            FLAC_FLPS_Profiles profile = new FLAC_FLPS_Profiles
            {
                FullName = txtFullName.Text,
                Gender = ddlGender.SelectedValue,
                DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue),
                VDCID = string.IsNullOrEmpty(ddlVDC.SelectedValue) ? 0 : Convert.ToInt32(ddlVDC.SelectedValue),
                Ward = txtWardNo.Text,
                Tole = txtTole.Text,
                ContactNumber1 = txtContactNumber1.Text,
                ContactNumber2 = txtContactNumber2.Text,
                EmailID = txtEmailID.Text,
                CaseTemplate = "free-legal-and-paralegal-service"

            };

            return profile;
        }

        /// <summary>
        /// Maps the victim section. EthnicityID and DistrictID need non-empty selections or
        /// Convert.ToInt32 throws, while an empty VDCID becomes 0. LegalStatus is 1 when
        /// rbLegalStatusDocumented is checked and 0 otherwise, through Convert.ToInt32 on the bool.
        /// Age, dates and contact numbers stay as raw text.
        /// </summary>
        protected FLAC_FLPS_VictimDetails MapFLAC_FLPS_VictimDetails()
        {
            FLAC_FLPS_VictimDetails victim = new FLAC_FLPS_VictimDetails
            {
                Name = txtNameOfVictim.Text,
                Age = txtAgeVictim.Text,
                PassportNumber = txtPassportNumberVictim.Text,
                EthnicityID = Convert.ToInt32(ddlEthnicityVictim.SelectedValue),
                Gender = ddlGenderVictim.SelectedValue,

                DistrictID = Convert.ToInt32(ddlDistrictVictim.SelectedValue),
                VDCID = string.IsNullOrEmpty(ddlVDCVictim.SelectedValue) ? 0 : Convert.ToInt32(ddlVDCVictim.SelectedValue),
                Ward = txtWardVictim.Text,
                Tole = txtToleVictim.Text,
                ContactNumber1 = txtContactNumberVictim1.Text,
                ContactNumber2 = txtContactNumberVictim2.Text,
                EmailID = txtEmailIDVictim.Text,

                CaseIdentificationNumber = txtCaseIdentificationNumber.Text,
                CaseReceivedDate = txtVictimCaseReceivedDate.Text,
                LegalStatus = Convert.ToInt32(rbLegalStatusDocumented.Checked),

                DepartureDate = txtDepartureDate.Text,
                DepartureRoute = ddlDepartureRoute.SelectedValue,
                DepartureRouteOther = txtDepartureRouteOther.Text,
            };

            return victim;
        }


        /// <summary>
        /// Maps the case section with plain assignments. Nearly every value is stored as the text
        /// or selection the user entered.
        /// </summary>
        protected FLAC_FLPS_CaseDetails MapFLAC_FLPS_CaseDetails()
        {
            FLAC_FLPS_CaseDetails caseDetails = new FLAC_FLPS_CaseDetails();
            caseDetails.OriginOfCase = ddlOriginOfCase.SelectedValue;
            // ListControl.Text returns the selected value, so this reads the same thing as the
            // SelectedValue calls used for the other lists.
            caseDetails.NatureOfCaseNepal = ddlNatureOfCaseNepal.Text;
            caseDetails.OverChargedClaimedNRS = txtOverChargedClaimedNRS.Text;
            caseDetails.DateOfPassportGiven = txtDateOfPassportGiven.Text;
            caseDetails.DurationOfPassportHeld = txtDurationOfPassportHeld.Text;
            caseDetails.NatureOfOpponent = ddlNatureOfOpponent.SelectedValue;
            caseDetails.NameOfOpponent = txtNameOfOpponent.Text;
            // An opponent district must be selected. An empty value throws FormatException before
            // anything is saved.
            caseDetails.DistrictIDOpponent = Convert.ToInt32(ddlDistrictOpponent.SelectedValue);
            // When no opponent VDC is chosen, VDCIDOpponent is left unassigned and keeps whatever
            // value the new object starts with. The profile and victim mappings set 0 explicitly
            // instead.
            if (ddlVDCOpponent.SelectedValue != null && !string.IsNullOrEmpty(ddlVDCOpponent.SelectedValue))
            {
                caseDetails.VDCIDOpponent = Convert.ToInt32(ddlVDCOpponent.SelectedValue);
            }
            caseDetails.WardOpponent = txtWardOpponent.Text;
            caseDetails.ContactNumberOpponent = txtContactNumberOpponent.Text;
            caseDetails.LicenceNumberOpponent = txtLicenceNumberOpponent.Text;
            caseDetails.NatureOfCaseDestination = ddlNatureOfCaseDestination.SelectedValue;
            caseDetails.NatureOfCaseDestinationOther = txtNatureOfCaseDestinationOther.Text;
            // The prefixed field groups from here on are all copied, whichever nature of case was
            // selected. Nothing clears the groups that do not apply.
            caseDetails.WWMonths = txtWWMonths.Text;
            caseDetails.WWAmountIn = ddlWWAmountIn.SelectedValue;
            caseDetails.WWClaimedAmount = txtWWClaimedAmount.Text;
            caseDetails.WNGNoOfMonths = txtWNGNoOfMonths.Text;
            caseDetails.WNGNoOfDays = txtWNGNoOfDays.Text;
            caseDetails.DFPositionWorkInContract = txtDFPositionWorkInContract.Text;
            caseDetails.DFActualPositionWork = txtDFActualPositionWork.Text;
            caseDetails.DEEmployerInContract = txtDEEmployerInContract.Text;
            caseDetails.DEActualEmployer = txtDEActualEmployer.Text;
            caseDetails.MUMedicalCheckupDateDest = txtMUMedicalCheckupDateDest.Text;
            caseDetails.MUDateOfArrival = txtMUDateOfArrival.Text;
            caseDetails.MUMedicalCheckupDateNepal = txtMUMedicalCheckupDateNepal.Text;
            caseDetails.MUNameOfMedicalCenterNepal = txtMUNameOfMedicalCenterNepal.Text;
            caseDetails.MUClaimedAmount = txtMUClaimedAmount.Text;
            caseDetails.ADateOfAccident = txtADateOfAccident.Text;
            caseDetails.ALabourAttachedDate = txtALabourAttachedDate.Text;
            caseDetails.ADateOfArrival = txtADateOfArrival.Text;
            caseDetails.AReferedToFEPB = txtAReferedToFEPB.Text;
            caseDetails.DDateOfDeath = txtDDateOfDeath.Text;
            caseDetails.DLabourAttachedDate = txtDLabourAttachedDate.Text;
            caseDetails.DArrivalDateOfDeadBody = txtDArrivalDateOfDeadBody.Text;
            caseDetails.DReferedToFEPB = txtDReferedToFEPB.Text;
            caseDetails.PersonTraffickedDetails = txtPersonTraffickedDetails.Text;
            return caseDetails;
        }

        /// <summary>
        /// Maps the employer and company details. Each value is copied as entered, so an empty text
        /// box becomes an empty string.
        /// </summary>
        protected FLAC_FLPS_DestOpponentDetails MapFLAC_FLPS_DestOpponentDetails()
        {
            FLAC_FLPS_DestOpponentDetails opponentDetails = new FLAC_FLPS_DestOpponentDetails
            {
                NatureOfEmployer = ddlNatureOfEmployer.SelectedValue,
                NameOfEmployer = txtNameOfEmployer.Text,
                StateProvinceEmployer = txtStateProvinceEmployer.Text,
                CityEmployer = txtCityEmployer.Text,
                StreetEmployer = txtStreetEmployer.Text,
                HouseNoEmployer = txtHouseNoEmployer.Text,
                ContactNumberEmployer = txtContactNumberEmployer.Text,
                NameOfCompany = txtNameOfCompany.Text,
                StateProvinceCompany = txtStateProvinceCompany.Text,
                CityCompany = txtCityCompany.Text,
                StreetCompany = txtStreetCompany.Text,
                HouseNoCompany = txtHouseNoCompany.Text,
                ContactNumberCompany = txtContactNumberCompany.Text
            };

            return opponentDetails;
        }


        /// <summary>
        /// Maps the remedies section. Selections and text are stored unparsed, so dates and amounts
        /// reach the business layer as strings.
        /// </summary>
        protected FLAC_FLPS_Remedies MapFLAC_FLPS_Remedies()
        {
            FLAC_FLPS_Remedies remedies = new FLAC_FLPS_Remedies
            {
                ActionTaken = ddlRemediesActionTaken.SelectedValue,
                CaseRegisteredDate = txtRemediesCaseRegisteredDate.Text,
                RegistrationNumber = txtRemediesRegistrationNumber.Text,
                FollowupDate = txtRemediesFollowupDate.Text,
                FollowupServices = ddlRemediesFollowupServices.SelectedValue,
                CaseStatus = ddlRemediesCaseStatus.SelectedValue,
                DateOfDecision = txtRemediesDateOfDecision.Text,
                ClosedResults = ddlRemediesClosedResults.SelectedValue,
                UnsuccessReasonGiven = txtRemediesUnsuccessReasonGiven.Text,
                CompensationAmountToVictim = txtRCompensationAmountToVictim.Text,
                FinedToOpponent = txtRFinedToOpponent.Text,
                PassportReturned = txtRPassportReturned.Text,
                VictimRescued = txtRVictimRescued.Text,
                DateOfArrival = txtRDateOfArrival.Text,
                ProvidedJobAccordingToContact = txtProvidedJobAccordingToContact.Text
            };

            return remedies;
        }

        /// <summary>
        /// Maps the FET case section. Besides the fixed controls, it reads pleading dates from
        /// posted fields named txtFETPleadingDate1 to txtFETPleadingDate8 under the MainContent
        /// naming prefix, rather than through server controls.
        /// </summary>
        protected FLAC_FLPS_CaseFET MapFLAC_FLPS_CaseFET()
        {
            FLAC_FLPS_CaseFET caseFet = new FLAC_FLPS_CaseFET();


            caseFet.CaseRegisteredDate = txtFETCaseRegisteredDate.Text;
            caseFet.RegistrationNumber = txtFETRegistrationNumber.Text;
            caseFet.UnitOfFET = ddlUnitOfFET.SelectedValue;
            caseFet.ActionTaken = ddlFETActionTaken.SelectedValue;


            string pleadingDates = string.Empty;
            for (int i = 1; i <= 8; i++)
            {
                // The key must match the name the browser posts. If the posted names differ from
                // this pattern, no key matches and PleadingDates ends up empty without any error.
                string paramKey = "ctl00$MainContent$txtFETPleadingDate" + i;
                // Missing or empty fields are skipped, so gaps leave no blank entries. For
                // example, if field 1 holds a, field 2 is empty and field 3 holds b, the result is
                // a,b. If no field is filled, the result is an empty string.
                if (!string.IsNullOrEmpty(Request.Params[paramKey]))
                {

                    string paramValue = Request.Params[paramKey];
                    if (paramValue != string.Empty)
                    {
                        // The first kept value starts the string and each later one gets a leading
                        // comma, so the result never begins or ends with a separator.
                        if (pleadingDates == string.Empty)
                        {
                            pleadingDates = paramValue;
                        }
                        else
                        {
                            pleadingDates += "," + paramValue;
                        }
                    }

                }
            }

            caseFet.PleadingDates = pleadingDates;

            caseFet.CaseStatus = ddlFETCaseStatus.SelectedValue;
            caseFet.DateOfDecision = txtFETDateOfDecision.Text;
            caseFet.ClosedResults = ddlFETClosedResults.SelectedValue;
            caseFet.UnsuccessReasonGiven = txtFETUnsuccessReasonGiven.Text;
            caseFet.CompensationDecided = txtFETCompensationDecided.Text;
            caseFet.ActualCompensationReceived = txtFETActualCompensationReceived.Text;
            caseFet.FinedToOpponent = txtFETFinedToOpponent.Text;
            caseFet.ImprisonmentToOpponent = txtFETImprisonmentToOpponent.Text;
            caseFet.SuccessMonth = txtFETSuccessMonth.Text;
            caseFet.SuccessYear = txtFETSuccessYear.Text;

            return caseFet;
        }


        /// <summary>
        /// Maps the SC section the same way as MapFLAC_FLPS_CaseFET, collecting up to eight
        /// txtSCPleadingDate fields into PleadingDates. It has no unit list.
        /// </summary>
        protected FLAC_FLPS_CaseSC MapFLAC_FLPS_CaseSC()
        {
            FLAC_FLPS_CaseSC caseSc = new FLAC_FLPS_CaseSC();

            caseSc.CaseRegisteredDate = txtSCCaseRegisteredDate.Text;
            caseSc.RegistrationNumber = txtSCRegistrationNumber.Text;
            caseSc.ActionTaken = ddlSCActionTaken.SelectedValue;


            string pleadingDates = string.Empty;
            for (int i = 1; i <= 8; i++)
            {
                // Only the field prefix differs from the FET loop. A change to the joining rule
                // has to be made in all four loops, or the stored date strings will differ in
                // format.
                string paramKey = "ctl00$MainContent$txtSCPleadingDate" + i;
                if (!string.IsNullOrEmpty(Request.Params[paramKey]))
                {

                    string paramValue = Request.Params[paramKey];
                    if (paramValue != string.Empty)
                    {
                        if (pleadingDates == string.Empty)
                        {
                            pleadingDates = paramValue;
                        }
                        else
                        {
                            pleadingDates += "," + paramValue;
                        }
                    }

                }
            }

            caseSc.PleadingDates = pleadingDates;

            caseSc.CaseStatus = ddlSCCaseStatus.SelectedValue;
            caseSc.DateOfDecision = txtSCDateOfDecision.Text;
            caseSc.ClosedResults = ddlSCClosedResults.SelectedValue;
            caseSc.UnsuccessReasonGiven = txtSCUnsuccessReasonGiven.Text;
            caseSc.CompensationDecided = txtSCCompensationDecided.Text;
            caseSc.ActualCompensationReceived = txtSCActualCompensationReceived.Text;
            caseSc.FinedToOpponent = txtSCFinedToOpponent.Text;
            caseSc.ImprisonmentToOpponent = txtSCImprisonmentToOpponent.Text;
            caseSc.SuccessMonth = txtSCSuccessMonth.Text;
            caseSc.SuccessYear = txtSCSuccessYear.Text;

            return caseSc;
        }

        /// <summary>
        /// Maps the FEPB section. Here the eight numbered fields are follow-up dates, joined into
        /// FollowupDates by the same skip-empty, comma-separated rule.
        /// </summary>
        protected FLAC_FLPS_CaseFEPB MapFLAC_FLPS_CaseFEPB()
        {
            FLAC_FLPS_CaseFEPB caseFEPB = new FLAC_FLPS_CaseFEPB();

            caseFEPB.CaseRegisteredDate = txtFEPBCaseRegisteredDate.Text;
            caseFEPB.RegistrationNumber = txtFEPBRegistrationNumber.Text;
            caseFEPB.ActionTaken = ddlFEPBActionTaken.SelectedValue;


            string followupDates = string.Empty;
            for (int i = 1; i <= 8; i++)
            {
                string paramKey = "ctl00$MainContent$txtFEPBFollowupDate" + i;
                if (!string.IsNullOrEmpty(Request.Params[paramKey]))
                {

                    string paramValue = Request.Params[paramKey];
                    if (paramValue != string.Empty)
                    {
                        if (followupDates == string.Empty)
                        {
                            followupDates = paramValue;
                        }
                        else
                        {
                            followupDates += "," + paramValue;
                        }
                    }

                }
            }

            caseFEPB.FollowupDates = followupDates;

            caseFEPB.CaseStatus = ddlFEPBCaseStatus.SelectedValue;
            caseFEPB.DateOfDecision = txtFEPBDateOfDecision.Text;
            caseFEPB.ClosedResults = ddlFEPBClosedResults.SelectedValue;
            caseFEPB.UnsuccessReasonGiven = txtFEPBUnsucessReasonGiven.Text;
            caseFEPB.FinancialSupportReceived = txtFEPBFinancialSupportReceived.Text;
            caseFEPB.DeadBodyArrivedDate = txtFEPBDeadBodyArrivedDate.Text;

            return caseFEPB;
        }

        /// <summary>
        /// Maps the ECMF section. It joins txtECMFFollowupDate1 to 8 into FollowupDates exactly as
        /// the FEPB mapping does.
        /// </summary>
        protected FLAC_FLPS_CaseECMF MapFLAC_FLPS_CaseECMF()
        {
            FLAC_FLPS_CaseECMF caseECMF = new FLAC_FLPS_CaseECMF();

            caseECMF.CaseRegisteredDate = txtECMFCaseRegisteredDate.Text;
            caseECMF.RegistrationNumber = txtECMFRegistrationNumber.Text;
            caseECMF.ActionTaken = ddlECMFActionTaken.SelectedValue;


            string followupDates = string.Empty;
            for (int i = 1; i <= 8; i++)
            {
                string paramKey = "ctl00$MainContent$txtECMFFollowupDate" + i;
                if (!string.IsNullOrEmpty(Request.Params[paramKey]))
                {

                    string paramValue = Request.Params[paramKey];
                    if (paramValue != string.Empty)
                    {
                        if (followupDates == string.Empty)
                        {
                            followupDates = paramValue;
                        }
                        else
                        {
                            followupDates += "," + paramValue;
                        }
                    }

                }
            }

            caseECMF.FollowupDates = followupDates;

            caseECMF.CaseStatus = ddlECMFCaseStatus.SelectedValue;
            caseECMF.DateOfDecision = txtECMFDateOfDecision.Text;
            caseECMF.ClosedResults = ddlECMFClosedResults.SelectedValue;
            caseECMF.UnsuccessReasonGiven = txtECMFUnsuccessReasonGiven.Text;
            caseECMF.CompensationReceived = txtECMFCompensationReceived.Text;

            return caseECMF;
        }

        #endregion


        /// <summary>
        /// Saves the whole form in one call, with CreatedBy set from UserAuthentication.GetUserId.
        /// C# evaluates arguments left to right, so the other eight Map methods all run before the
        /// insert. A FormatException in any of them stops the save before InsertFLAC_FLPS_Profile
        /// is reached.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            FLAC_FLPS_Profiles profile = MapFLAC_FLPS_Profiles();
            profile.CreatedBy = UserAuthentication.GetUserId(Page);

            FLAC_FLPC_ProfileBO.InsertFLAC_FLPS_Profile(profile, MapFLAC_FLPS_VictimDetails(), MapFLAC_FLPS_CaseDetails(), MapFLAC_FLPS_DestOpponentDetails(),MapFLAC_FLPS_Remedies(), MapFLAC_FLPS_CaseFET(),MapFLAC_FLPS_CaseSC(),MapFLAC_FLPS_CaseFEPB(), MapFLAC_FLPS_CaseECMF());
            // The fragment equals the CaseTemplate set in MapFLAC_FLPS_Profiles. Response.Redirect
            // with a single argument ends the response, so no code after it runs.
            Response.Redirect("~/FLAC/Index.aspx#free-legal-and-paralegal-service");
        }
    }
}
