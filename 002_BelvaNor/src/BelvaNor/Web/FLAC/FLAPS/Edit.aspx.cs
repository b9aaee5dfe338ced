/*
 * Loads one saved profile and its eight related records into an editable ASP.NET form, then writes
 * the edited values back in one update call. On the first, non-postback request with an `ID` query
 * value, `LoadOptions` binds the district and ethnicity lists. Nine `LoadFLAC_FLPS_*` methods then
 * copy each record into the controls and keep each record's own ID in a hidden field. The district
 * dropdown handlers rebind their matching VDC list on postback. `btnSave_Click` rebuilds the nine
 * DTOs through the `Map*` methods, puts the hidden-field IDs back on them and passes all nine to
 * `UpdateFLAC_FLPS_Profile`.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BelvaNor.DTO;


namespace BelvaNor.Web.FLAC.FLAPS
{
    public partial class Edit : System.Web.UI.Page
    {

        /// <summary>
        /// Fills the form only on the first request; on postbacks, view state carries the control
        /// values, so nothing here runs.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Running the loaders on a postback would overwrite the user's edits with stored
            // values before `btnSave_Click` reads them. That is why this block is limited to the
            // initial GET.
            if (!Page.IsPostBack)
            {
                // Must run before the loaders, because they set `SelectedValue` on the district
                // and ethnicity lists, and those values have to be among the items bound here.
                LoadOptions();
                // Without an `ID` the form stays blank and every hidden ID field stays empty. The
                // loaders are the only code here that fills those fields.
                if (!String.IsNullOrEmpty(Request.QueryString.Get("ID")))
                {
                    // `Convert.ToInt32` throws `FormatException` when the query value is not a
                    // whole number. Nothing here catches it.
                    int flpsProfileId = Convert.ToInt32(Request.QueryString.Get("ID"));
                    // Every loader is keyed by the profile ID, not by its own record's ID. Each
                    // loader stores its record's ID in its own hidden field for the later save.
                    LoadFLAC_FLPS_Profiles(flpsProfileId);
                    LoadFLAC_FLPS_VictimDetails(flpsProfileId);
                    LoadFLAC_FLPS_CaseDetails(flpsProfileId);
                    LoadFLAC_FLPS_DestOpponentDetails(flpsProfileId);
                    LoadFLAC_FLPS_Remedies(flpsProfileId);
                    LoadFLAC_FLPS_CaseFET(flpsProfileId);
                    LoadFLAC_FLPS_CaseSC(flpsProfileId);
                    LoadFLAC_FLPS_CaseFEPB(flpsProfileId);
                    LoadFLAC_FLPS_CaseECMF(flpsProfileId);
                }

            }
        }

        /// <summary>
        /// Binds the option lists that the loaders and the save path both rely on. Value fields are
        /// the numeric IDs that the `Map*` methods later convert with `Convert.ToInt32`.
        /// </summary>
        protected void LoadOptions()
        {

            // The three district lists each get their own `GetAll` result and their own
            // `DataBind`. This lets the profile, victim and opponent addresses choose districts
            // independently.
            ddlDistrict.DataSource = BelvaNor.Business.DistrictBO.GetAll(includeTextSelect: true);
            ddlDistrict.DataValueField = "DistrictID";
            ddlDistrict.DataTextField = "DistrictName";
            ddlDistrict.DataBind();


            ddlDistrictVictim.DataSource = BelvaNor.Business.DistrictBO.GetAll(includeTextSelect: true);
            ddlDistrictVictim.DataValueField = "DistrictID";
            ddlDistrictVictim.DataTextField = "DistrictName";
            ddlDistrictVictim.DataBind();


            ddlDistrictOpponent.DataSource = BelvaNor.Business.DistrictBO.GetAll(includeTextSelect: true);
            ddlDistrictOpponent.DataValueField = "DistrictID";
            ddlDistrictOpponent.DataTextField = "DistrictName";
            ddlDistrictOpponent.DataBind();



            // Ethnicity has a single list, used only for the victim section. Its selected value is
            // read back as an int in `MapFLAC_FLPS_VictimDetails`.
            ddlEthnicityVictim.DataSource = BelvaNor.Business.EthnicityBO.GetAll(includeTextSelect: true);
            ddlEthnicityVictim.DataValueField = "EthnicityID";
            ddlEthnicityVictim.DataTextField = "EthnicityName";
            ddlEthnicityVictim.DataBind();
        }



        /// <summary>
        /// Rebinds `ddlVDC` to the VDCs of the newly chosen district, so the VDC choice stays
        /// consistent with the district on the next save.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty `SelectedValue` means no item is selected. In that case the VDC list keeps
            // its old items, and the `Convert.ToInt32` below is never reached.
            if (!String.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                int districtId = Convert.ToInt32(ddlDistrict.SelectedValue);
                // The VDC list depends on the district, so it cannot be bound once in
                // `LoadOptions`. It is rebound here and in `LoadFLAC_FLPS_Profiles` whenever the
                // district is known.
                ddlVDC.DataSource = BelvaNor.Business.VDCBO.GetAllByDistrictID(districtId: districtId, includeTextSelect: true);
                ddlVDC.DataValueField = "VDCID";
                ddlVDC.DataTextField = "VDCName";
                ddlVDC.DataBind();
            }
        }



        /// <summary>
        /// Same cascade as `ddlDistrict_SelectedIndexChanged`, but for the victim address pair
        /// `ddlDistrictVictim` and `ddlVDCVictim`.
        /// </summary>
        protected void ddlDistrictVictim_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(ddlDistrictVictim.SelectedValue))
            {
                int districtId = Convert.ToInt32(ddlDistrictVictim.SelectedValue);
                ddlVDCVictim.DataSource = BelvaNor.Business.VDCBO.GetAllByDistrictID(districtId: districtId, includeTextSelect: true);
                ddlVDCVictim.DataValueField = "VDCID";
                ddlVDCVictim.DataTextField = "VDCName";
                ddlVDCVictim.DataBind();
            }
        }

        /// <summary>
        /// Same cascade again for the opponent address pair. Its VDC value is the only one that
        /// `MapFLAC_FLPS_CaseDetails` reads behind an emptiness check.
        /// </summary>
        protected void ddlDistrictOpponent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(ddlDistrictOpponent.SelectedValue))
            {
                int districtId = Convert.ToInt32(ddlDistrictOpponent.SelectedValue);
                ddlVDCOpponent.DataSource = BelvaNor.Business.VDCBO.GetAllByDistrictID(districtId: districtId, includeTextSelect: true);
                ddlVDCOpponent.DataValueField = "VDCID";
                ddlVDCOpponent.DataTextField = "VDCName";
                ddlVDCOpponent.DataBind();
            }

        }



        /// <summary>
        /// Copies the main profile record into the applicant section. It also binds that section's
        /// VDC list for the stored district, so the stored VDC can be selected.
        /// </summary>
        private void LoadFLAC_FLPS_Profiles(int FLAC_FLPS_ProfileID)
        {
            BelvaNor.DTO.FLAC_FLPS_Profiles flapsProfile = BelvaNor.Business.FLAC_FLPC_ProfileBO.GetFLAC_FLPS_Profiles(FLAC_FLPS_ProfileID);

            // The record ID is kept in a hidden field because it is not otherwise on the form.
            // `btnSave_Click` converts it back to an int and puts it on the DTO before updating.
            hfFLAC_FLPS_ProfileID.Value = flapsProfile.FLAC_FLPS_ProfileID.ToString();
            txtFullName.Text = flapsProfile.FullName;
            ddlGender.SelectedValue = flapsProfile.Gender;
            // The order matters: select the district, bind the VDC list for that same district,
            // then select the VDC. Selecting the VDC before binding would look it up in an empty
            // or stale list.
            ddlDistrict.SelectedValue = flapsProfile.DistrictID.ToString();
            ddlVDC.DataSource = BelvaNor.Business.VDCBO.GetAllByDistrictID(districtId: flapsProfile.DistrictID, includeTextSelect: true);
            ddlVDC.DataValueField = "VDCID";
            ddlVDC.DataTextField = "VDCName";
            ddlVDC.DataBind();
            // The stored VDC ID has to be one of the VDCs that `GetAllByDistrictID` returned for
            // the stored district.
            ddlVDC.SelectedValue = flapsProfile.VDCID.ToString();
            txtWardNo.Text = flapsProfile.Ward;
            txtTole.Text = flapsProfile.Tole;
            txtContactNumber1.Text = flapsProfile.ContactNumber1;
            txtContactNumber2.Text = flapsProfile.ContactNumber2;
            txtEmailID.Text = flapsProfile.EmailID;

        }

        /// <summary>
        /// Fills the victim section from the victim record tied to the profile, using the same
        /// district-then-VDC order as the profile section.
        /// </summary>
        private void LoadFLAC_FLPS_VictimDetails(int FLAC_FLPS_ProfileID)
        {
            BelvaNor.DTO.FLAC_FLPS_VictimDetails flapsVictimDetail = BelvaNor.Business.FLAC_FLPC_ProfileBO.GetFLAC_FLPS_VictimDetails(FLAC_FLPS_ProfileID);

            hfFLAC_FLPS_VictimDetailID.Value = flapsVictimDetail.FLAC_FLPS_VictimDetailID.ToString();
            txtNameOfVictim.Text = flapsVictimDetail.Name;
            txtAgeVictim.Text = flapsVictimDetail.Age;
            txtPassportNumberVictim.Text = flapsVictimDetail.PassportNumber;
            ddlEthnicityVictim.SelectedValue = flapsVictimDetail.EthnicityID.ToString();
            ddlGenderVictim.SelectedValue = flapsVictimDetail.Gender;
            ddlDistrictVictim.SelectedValue = flapsVictimDetail.DistrictID.ToString();
            ddlVDCVictim.DataSource = BelvaNor.Business.VDCBO.GetAllByDistrictID(districtId: flapsVictimDetail.DistrictID, includeTextSelect: true);
            ddlVDCVictim.DataValueField = "VDCID";
            ddlVDCVictim.DataTextField = "VDCName";
            ddlVDCVictim.DataBind();
            ddlVDCVictim.SelectedValue = flapsVictimDetail.VDCID.ToString();
            txtWardVictim.Text = flapsVictimDetail.Ward;
            txtToleVictim.Text = flapsVictimDetail.Tole;
            txtContactNumberVictim1.Text = flapsVictimDetail.ContactNumber1;
            txtContactNumberVictim2.Text = flapsVictimDetail.ContactNumber2;
            txtEmailIDVictim.Text = flapsVictimDetail.EmailID;
            txtCaseIdentificationNumber.Text = flapsVictimDetail.CaseIdentificationNumber;
            txtVictimCaseReceivedDate.Text = flapsVictimDetail.CaseReceivedDate;
            // `LegalStatus` is stored as a number and mapped to a pair of radio buttons. A nonzero
            // value checks Documented, and 0 checks Undocumented. `MapFLAC_FLPS_VictimDetails`
            // writes it back as 1 or 0 from the Documented button only.
            rbLegalStatusDocumented.Checked = Convert.ToBoolean(flapsVictimDetail.LegalStatus);
            rbLegalStatusUndocumented.Checked = !Convert.ToBoolean(flapsVictimDetail.LegalStatus);
            txtDepartureDate.Text = flapsVictimDetail.DepartureDate;
            // `ddlDepartureRoute` and `txtDepartureRouteOther` are loaded and saved independently.
            // This code keeps no link between a route choice and the free-text route.
            ddlDepartureRoute.SelectedValue = flapsVictimDetail.DepartureRoute;
            txtDepartureRouteOther.Text = flapsVictimDetail.DepartureRouteOther;

        }

        /// <summary>
        /// Fills the case-detail section, including the opponent's address. The opponent VDC list
        /// is bound here for the stored opponent district.
        /// </summary>
        private void LoadFLAC_FLPS_CaseDetails(int FLAC_FLPS_ProfileID)
        {
            BelvaNor.DTO.FLAC_FLPS_CaseDetails flapsCaseDetail = BelvaNor.Business.FLAC_FLPC_ProfileBO.GetFLAC_FLPS_CaseDetails(FLAC_FLPS_ProfileID);

            hfFLAC_FLPS_CaseDetailID.Value = flapsCaseDetail.FLAC_FLPS_CaseDetailID.ToString();
            ddlOriginOfCase.SelectedValue = flapsCaseDetail.OriginOfCase;
            // Setting `Text` on a `DropDownList` selects the item whose value matches, so this
            // works like `SelectedValue`. `MapFLAC_FLPS_CaseDetails` reads the list back through
            // `Text` as well.
            ddlNatureOfCaseNepal.Text= flapsCaseDetail.NatureOfCaseNepal;
            txtOverChargedClaimedNRS.Text = flapsCaseDetail.OverChargedClaimedNRS;
            txtDateOfPassportGiven.Text = flapsCaseDetail.DateOfPassportGiven;
            txtDurationOfPassportHeld.Text = flapsCaseDetail.DurationOfPassportHeld;
            ddlNatureOfOpponent.SelectedValue = flapsCaseDetail.NatureOfOpponent;
            txtNameOfOpponent.Text = flapsCaseDetail.NameOfOpponent;
            // Opponent district and VDC follow the same select, bind, select order as the profile
            // and victim addresses.
            ddlDistrictOpponent.SelectedValue = flapsCaseDetail.DistrictIDOpponent.ToString();
            ddlVDCOpponent.DataSource = BelvaNor.Business.VDCBO.GetAllByDistrictID(districtId: flapsCaseDetail.DistrictIDOpponent, includeTextSelect: true);
            ddlVDCOpponent.DataValueField = "VDCID";
            ddlVDCOpponent.DataTextField = "VDCName";
            ddlVDCOpponent.DataBind();
            ddlVDCOpponent.SelectedValue = flapsCaseDetail.VDCIDOpponent.ToString();
            txtWardOpponent.Text = flapsCaseDetail.WardOpponent;
            txtContactNumberOpponent.Text = flapsCaseDetail.ContactNumberOpponent;
            txtLicenceNumberOpponent.Text = flapsCaseDetail.LicenceNumberOpponent;
            ddlNatureOfCaseDestination.SelectedValue = flapsCaseDetail.NatureOfCaseDestination;
            txtNatureOfCaseDestinationOther.Text = flapsCaseDetail.NatureOfCaseDestinationOther;
            // The `WW`, `WNG`, `DF`, `DE`, `MU`, `A` and `D` prefixed fields are copied as plain
            // strings in both directions. No parsing or checking is done on them here.
            txtWWMonths.Text = flapsCaseDetail.WWMonths;
            ddlWWAmountIn.SelectedValue = flapsCaseDetail.WWAmountIn;
            txtWWClaimedAmount.Text = flapsCaseDetail.WWClaimedAmount;
            txtWNGNoOfMonths.Text = flapsCaseDetail.WNGNoOfMonths;
            txtWNGNoOfDays.Text = flapsCaseDetail.WNGNoOfDays;
            txtDFPositionWorkInContract.Text = flapsCaseDetail.DFPositionWorkInContract;
            txtDFActualPositionWork.Text = flapsCaseDetail.DFActualPositionWork;
            txtDEEmployerInContract.Text = flapsCaseDetail.DEEmployerInContract;
            txtDEActualEmployer.Text = flapsCaseDetail.DEActualEmployer;
            txtMUMedicalCheckupDateDest.Text = flapsCaseDetail.MUMedicalCheckupDateDest;
            txtMUDateOfArrival.Text = flapsCaseDetail.MUDateOfArrival;
            txtMUMedicalCheckupDateNepal.Text = flapsCaseDetail.MUMedicalCheckupDateNepal;
            txtMUNameOfMedicalCenterNepal.Text = flapsCaseDetail.MUNameOfMedicalCenterNepal;
            txtMUClaimedAmount.Text = flapsCaseDetail.MUClaimedAmount;
            txtADateOfAccident.Text = flapsCaseDetail.ADateOfAccident;
            txtALabourAttachedDate.Text = flapsCaseDetail.ALabourAttachedDate;
            txtADateOfArrival.Text = flapsCaseDetail.ADateOfArrival;
            txtAReferedToFEPB.Text = flapsCaseDetail.AReferedToFEPB;
            txtDDateOfDeath.Text = flapsCaseDetail.DDateOfDeath;
            txtDLabourAttachedDate.Text = flapsCaseDetail.DLabourAttachedDate;
            txtDArrivalDateOfDeadBody.Text = flapsCaseDetail.DArrivalDateOfDeadBody;
            txtDReferedToFEPB.Text = flapsCaseDetail.DReferedToFEPB;
            txtPersonTraffickedDetails.Text = flapsCaseDetail.PersonTraffickedDetails;

        }

        /// <summary>
        /// Fills the employer and company fields of the destination-opponent record. None of these
        /// fields depend on any other list.
        /// </summary>
        private void LoadFLAC_FLPS_DestOpponentDetails(int FLAC_FLPS_ProfileID)
        {
            BelvaNor.DTO.FLAC_FLPS_DestOpponentDetails flapsDestOppDetail = BelvaNor.Business.FLAC_FLPC_ProfileBO.GetFLAC_FLPS_DestOpponentDetails(FLAC_FLPS_ProfileID);

            // Holds this record's own ID for the save path, like every other hidden ID field on
            // the page.
            hfFLAC_FLPS_DestOpponentDetailID.Value = flapsDestOppDetail.FLAC_FLPS_DestOpponentDetailID.ToString();

            ddlNatureOfEmployer.SelectedValue = flapsDestOppDetail.NatureOfEmployer;
            txtNameOfEmployer.Text = flapsDestOppDetail.NameOfEmployer;
            txtStateProvinceEmployer.Text = flapsDestOppDetail.StateProvinceEmployer;
            txtCityEmployer.Text = flapsDestOppDetail.CityEmployer;
            txtStreetEmployer.Text = flapsDestOppDetail.StreetEmployer;
            txtHouseNoEmployer.Text = flapsDestOppDetail.HouseNoEmployer;
            txtContactNumberEmployer.Text = flapsDestOppDetail.ContactNumberEmployer;
            txtNameOfCompany.Text = flapsDestOppDetail.NameOfCompany;
            txtStateProvinceCompany.Text = flapsDestOppDetail.StateProvinceCompany;
            txtCityCompany.Text = flapsDestOppDetail.CityCompany;
            txtStreetCompany.Text = flapsDestOppDetail.StreetCompany;
            txtHouseNoCompany.Text = flapsDestOppDetail.HouseNoCompany;
            txtContactNumberCompany.Text = flapsDestOppDetail.ContactNumberCompany;
        }




        /// <summary>
        /// Fills the remedies section. All values are copied as strings or selected values, with no
        /// conversion.
        /// </summary>
        private void LoadFLAC_FLPS_Remedies(int FLAC_FLPS_ProfileID)
        {
            BelvaNor.DTO.FLAC_FLPS_Remedies flapsRemedies = BelvaNor.Business.FLAC_FLPC_ProfileBO.GetFLAC_FLPS_Remedies(FLAC_FLPS_ProfileID);

            hfFLAC_FLPS_RemediesID.Value = flapsRemedies.FLAC_FLPS_RemediesID.ToString();
            ddlRemediesActionTaken.SelectedValue = flapsRemedies.ActionTaken;
            txtRemediesCaseRegisteredDate.Text = flapsRemedies.CaseRegisteredDate;
            txtRemediesRegistrationNumber.Text = flapsRemedies.RegistrationNumber;
            txtRemediesFollowupDate.Text = flapsRemedies.FollowupDate;
            ddlRemediesFollowupServices.SelectedValue = flapsRemedies.FollowupServices;
            ddlRemediesCaseStatus.SelectedValue = flapsRemedies.CaseStatus;
            txtRemediesDateOfDecision.Text = flapsRemedies.DateOfDecision;
            ddlRemediesClosedResults.SelectedValue = flapsRemedies.ClosedResults;
            txtRemediesUnsuccessReasonGiven.Text = flapsRemedies.UnsuccessReasonGiven;
            txtRCompensationAmountToVictim.Text = flapsRemedies.CompensationAmountToVictim;
            txtRFinedToOpponent.Text = flapsRemedies.FinedToOpponent;
            txtRPassportReturned.Text = flapsRemedies.PassportReturned;
            txtRVictimRescued.Text = flapsRemedies.VictimRescued;
            txtRDateOfArrival.Text = flapsRemedies.DateOfArrival;
            txtProvidedJobAccordingToContact.Text = flapsRemedies.ProvidedJobAccordingToContact;
        }

        /// <summary>
        /// Fills the FET case section. Its pleading dates are stored as one comma-joined string and
        /// spread over the numbered text boxes `txtFETPleadingDate1`, `txtFETPleadingDate2` and so
        /// on.
        /// </summary>
        private void LoadFLAC_FLPS_CaseFET(int FLAC_FLPS_ProfileID)
        {
            BelvaNor.DTO.FLAC_FLPS_CaseFET flapsCaseFET = BelvaNor.Business.FLAC_FLPC_ProfileBO.GetFLAC_FLPS_CaseFET(FLAC_FLPS_ProfileID);
            hfFLAC_FLPS_CaseFETID.Value = flapsCaseFET.FLAC_FLPS_CaseFETID.ToString();

            txtFETCaseRegisteredDate.Text = flapsCaseFET.CaseRegisteredDate;
            txtFETRegistrationNumber.Text = flapsCaseFET.RegistrationNumber;
            ddlUnitOfFET.SelectedValue = flapsCaseFET.UnitOfFET;
            ddlFETActionTaken.SelectedValue = flapsCaseFET.ActionTaken;

            // A null or empty string leaves every pleading date box as it is. `Split` is reached
            // only when there is at least one character.
            if (!String.IsNullOrEmpty(flapsCaseFET.PleadingDates))
            {
                // For example, "A,B,C" splits into three entries that go to boxes 1, 2 and 3.
                // Boxes 4 to 8 keep whatever they held before.
                string[] arrDate = flapsCaseFET.PleadingDates.Split(',');
                if (arrDate.Length > 0)
                {
                    int counter = 1;
                    foreach (string e in arrDate)
                    {

                        // The box ID is built from a 1-based counter that matches the `1..8` loop
                        // in `MapFLAC_FLPS_CaseFET`. Entry i goes to box i.
                        string txtID = "txtFETPleadingDate" + counter;
                        TextBox txt = new TextBox();
                        // The page's controls sit inside the master page's `MainContent`
                        // placeholder, which is a naming container. The lookup therefore goes
                        // through that placeholder, not through `Page.FindControl`.
                        var main = (ContentPlaceHolder)Master.FindControl("MainContent");

                        // The cast to `TextBox` assumes any control found under this ID is a text
                        // box.
                        txt = (TextBox)main.FindControl(txtID);
                        // When there are more entries than boxes, the extra IDs are not found.
                        // Those entries are dropped from the form without an error.
                        if (txt != null)
                        {
                            txt.Text = e;
                        }
                        counter = counter + 1;
                    }
                }
            }

            // Case status and the later fields are set after the dates. Their order does not
            // depend on the date loop.
            ddlFETCaseStatus.SelectedValue = flapsCaseFET.CaseStatus;

            txtFETDateOfDecision.Text = flapsCaseFET.DateOfDecision;

            ddlFETClosedResults.SelectedValue = flapsCaseFET.ClosedResults;
            txtFETUnsuccessReasonGiven.Text = flapsCaseFET.UnsuccessReasonGiven;
            txtFETCompensationDecided.Text = flapsCaseFET.CompensationDecided;
            txtFETActualCompensationReceived.Text = flapsCaseFET.ActualCompensationReceived;
            txtFETFinedToOpponent.Text = flapsCaseFET.FinedToOpponent;
            txtFETImprisonmentToOpponent.Text = flapsCaseFET.ImprisonmentToOpponent;
            txtFETSuccessMonth.Text = flapsCaseFET.SuccessMonth;
            txtFETSuccessYear.Text = flapsCaseFET.SuccessYear;


        }

        /// <summary>
        /// Fills the SC case section. It uses the same comma-split scheme as
        /// `LoadFLAC_FLPS_CaseFET`, with boxes named `txtSCPleadingDate1`, `txtSCPleadingDate2` and
        /// so on.
        /// </summary>
        private void LoadFLAC_FLPS_CaseSC(int FLAC_FLPS_ProfileID)
        {
            BelvaNor.DTO.FLAC_FLPS_CaseSC flapsCaseSC = BelvaNor.Business.FLAC_FLPC_ProfileBO.GetFLAC_FLPS_CaseSC(FLAC_FLPS_ProfileID);
            hfFLAC_FLPS_CaseSCID.Value = flapsCaseSC.FLAC_FLPS_CaseSCID.ToString();

            txtSCCaseRegisteredDate.Text = flapsCaseSC.CaseRegisteredDate;
            txtSCRegistrationNumber.Text = flapsCaseSC.RegistrationNumber;
            ddlSCActionTaken.SelectedValue = flapsCaseSC.ActionTaken;

            // Empty or null `PleadingDates` skips the loop. Otherwise entry i of the split goes
            // into `txtSCPleadingDate` i, found through `MainContent`, and entries without a
            // matching box are skipped.
            if (!String.IsNullOrEmpty(flapsCaseSC.PleadingDates))
            {
                string[] arrDate = flapsCaseSC.PleadingDates.Split(',');
                if (arrDate.Length > 0)
                {
                    int counter = 1;
                    foreach (string e in arrDate)
                    {

                        string txtID = "txtSCPleadingDate" + counter;
                        TextBox txt = new TextBox();
                        var main = (ContentPlaceHolder)Master.FindControl("MainContent");

                        txt = (TextBox)main.FindControl(txtID);
                        if (txt != null)
                        {
                            txt.Text = e;
                        }
                        counter = counter + 1;
                    }
                }
            }
            ddlSCCaseStatus.SelectedValue = flapsCaseSC.CaseStatus;

            txtSCDateOfDecision.Text = flapsCaseSC.DateOfDecision;

            ddlSCClosedResults.SelectedValue = flapsCaseSC.ClosedResults;
            txtSCUnsuccessReasonGiven.Text = flapsCaseSC.UnsuccessReasonGiven;
            txtSCCompensationDecided.Text = flapsCaseSC.CompensationDecided;
            txtSCActualCompensationReceived.Text = flapsCaseSC.ActualCompensationReceived;
            txtSCFinedToOpponent.Text = flapsCaseSC.FinedToOpponent;
            txtSCImprisonmentToOpponent.Text = flapsCaseSC.ImprisonmentToOpponent;
            txtSCSuccessMonth.Text = flapsCaseSC.SuccessMonth;
            txtSCSuccessYear.Text = flapsCaseSC.SuccessYear;
        }

        /// <summary>
        /// Fills the FEPB case section. Its follow-up dates use the comma-split scheme with boxes
        /// `txtFEPBFollowupDate1`, `txtFEPBFollowupDate2` and so on.
        /// </summary>
        private void LoadFLAC_FLPS_CaseFEPB(int FLAC_FLPS_ProfileID)
        {
            BelvaNor.DTO.FLAC_FLPS_CaseFEPB flapsCaseFEPB = BelvaNor.Business.FLAC_FLPC_ProfileBO.GetFLAC_FLPS_CaseFEPB(FLAC_FLPS_ProfileID);
            hfFLAC_FLPS_CaseFEPBID.Value = flapsCaseFEPB.FLAC_FLPS_CaseFEPBID.ToString();
            txtFEPBCaseRegisteredDate.Text = flapsCaseFEPB.CaseRegisteredDate;
            txtFEPBRegistrationNumber.Text = flapsCaseFEPB.RegistrationNumber;
            ddlFEPBActionTaken.SelectedValue = flapsCaseFEPB.ActionTaken;

            // For example, "X,Y" fills `txtFEPBFollowupDate1` with X and `txtFEPBFollowupDate2`
            // with Y. An empty or null value fills none of them.
            if (!String.IsNullOrEmpty(flapsCaseFEPB.FollowupDates))
            {
                string[] arrDate = flapsCaseFEPB.FollowupDates.Split(',');
                if (arrDate.Length > 0)
                {
                    int counter = 1;
                    foreach (string e in arrDate)
                    {

                        string txtID = "txtFEPBFollowupDate" + counter;
                        TextBox txt = new TextBox();
                        var main = (ContentPlaceHolder)Master.FindControl("MainContent");

                        txt = (TextBox)main.FindControl(txtID);
                        if (txt != null)
                        {
                            txt.Text = e;
                        }
                        counter = counter + 1;
                    }
                }
            }

            ddlFEPBCaseStatus.SelectedValue = flapsCaseFEPB.CaseStatus;

            txtFEPBDateOfDecision.Text = flapsCaseFEPB.DateOfDecision;

            ddlFEPBClosedResults.SelectedValue = flapsCaseFEPB.ClosedResults;
            // The text box ID is spelled `txtFEPBUnsucessReasonGiven`, and `MapFLAC_FLPS_CaseFEPB`
            // reads the same control.
            txtFEPBUnsucessReasonGiven.Text = flapsCaseFEPB.UnsuccessReasonGiven;
            txtFEPBFinancialSupportReceived.Text = flapsCaseFEPB.FinancialSupportReceived;
            txtFEPBDeadBodyArrivedDate.Text = flapsCaseFEPB.DeadBodyArrivedDate;

        }

        /// <summary>
        /// Fills the ECMF case section. Its follow-up dates go into `txtECMFFollowupDate1`,
        /// `txtECMFFollowupDate2` and so on, through the same comma-split loop.
        /// </summary>
        private void LoadFLAC_FLPS_CaseECMF(int FLAC_FLPS_ProfileID)
        {
            BelvaNor.DTO.FLAC_FLPS_CaseECMF flapsCaseECMF = BelvaNor.Business.FLAC_FLPC_ProfileBO.GetFLAC_FLPS_CaseECMF(FLAC_FLPS_ProfileID);
            hfFLAC_FLPS_CaseECMFID.Value = flapsCaseECMF.FLAC_FLPS_CaseECMFID.ToString();
            txtECMFCaseRegisteredDate.Text = flapsCaseECMF.CaseRegisteredDate;
            txtECMFRegistrationNumber.Text = flapsCaseECMF.RegistrationNumber;

            ddlECMFActionTaken.SelectedValue = flapsCaseECMF.ActionTaken;

            // As in the other date loops, an entry only lands on the form if a box with its
            // 1-based number exists under `MainContent`.
            if (!String.IsNullOrEmpty(flapsCaseECMF.FollowupDates))
            {
                string[] arrDate = flapsCaseECMF.FollowupDates.Split(',');
                if (arrDate.Length > 0)
                {
                    int counter = 1;
                    foreach (string e in arrDate)
                    {

                        string txtID = "txtECMFFollowupDate" + counter;
                        TextBox txt = new TextBox();
                        var main = (ContentPlaceHolder)Master.FindControl("MainContent");

                        txt = (TextBox)main.FindControl(txtID);
                        if (txt != null)
                        {
                            txt.Text = e;
                        }
                        counter = counter + 1;
                    }
                }
            }

            ddlECMFCaseStatus.SelectedValue = flapsCaseECMF.CaseStatus;

            txtECMFDateOfDecision.Text = flapsCaseECMF.DateOfDecision;

            ddlECMFClosedResults.SelectedValue = flapsCaseECMF.ClosedResults;
            txtECMFUnsuccessReasonGiven.Text = flapsCaseECMF.UnsuccessReasonGiven;
            txtECMFCompensationReceived.Text = flapsCaseECMF.CompensationReceived;

        }

        /// <summary>
        /// Builds a new profile DTO from the applicant controls without its ID or `UpdatedBy`.
        /// `btnSave_Click` sets both before the update.
        /// </summary>
        protected BelvaNor.DTO.FLAC_FLPS_Profiles MapFLAC_FLPS_Profiles()
        {

            BelvaNor.DTO.FLAC_FLPS_Profiles flapsProfile = new BelvaNor.DTO.FLAC_FLPS_Profiles();
            flapsProfile.FullName = txtFullName.Text;
            flapsProfile.Gender = ddlGender.SelectedValue;
            // `Convert.ToInt32` on an empty selected value throws `FormatException`, so the
            // district and VDC lists must both have a selection when saving.
            flapsProfile.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            flapsProfile.VDCID = Convert.ToInt32(ddlVDC.SelectedValue);
            flapsProfile.Ward = txtWardNo.Text;
            flapsProfile.Tole = txtTole.Text;
            flapsProfile.ContactNumber1 = txtContactNumber1.Text;
            flapsProfile.ContactNumber2 = txtContactNumber2.Text;
            flapsProfile.EmailID = txtEmailID.Text;
            // The case template is a fixed string written on every save. It is not taken from any
            // control or from the loaded record.
            flapsProfile.CaseTemplate = "free-legal-and-paralegal-service";
            return flapsProfile;
        }

        /// <summary>
        /// Builds the victim DTO from the victim controls. Its record ID is added afterwards in
        /// `btnSave_Click`.
        /// </summary>
        protected BelvaNor.DTO.FLAC_FLPS_VictimDetails MapFLAC_FLPS_VictimDetails()
        {

            BelvaNor.DTO.FLAC_FLPS_VictimDetails flapsVictimDetail = new BelvaNor.DTO.FLAC_FLPS_VictimDetails();
            flapsVictimDetail.Name = txtNameOfVictim.Text;
            flapsVictimDetail.Age = txtAgeVictim.Text;
            flapsVictimDetail.PassportNumber = txtPassportNumberVictim.Text;
            // Ethnicity, district and VDC are converted to ints. Each needs a non-empty selected
            // value, or `Convert.ToInt32` throws `FormatException`.
            flapsVictimDetail.EthnicityID = Convert.ToInt32(ddlEthnicityVictim.SelectedValue);
            flapsVictimDetail.Gender = ddlGenderVictim.SelectedValue;
            flapsVictimDetail.Ward = txtWardVictim.Text;
            flapsVictimDetail.DistrictID = Convert.ToInt32(ddlDistrictVictim.SelectedValue);
            flapsVictimDetail.VDCID = Convert.ToInt32(ddlVDCVictim.SelectedValue);
            flapsVictimDetail.Tole = txtToleVictim.Text;
            flapsVictimDetail.ContactNumber1 = txtContactNumberVictim1.Text;
            flapsVictimDetail.ContactNumber2 = txtContactNumberVictim2.Text;
            flapsVictimDetail.EmailID = txtEmailIDVictim.Text;
            flapsVictimDetail.CaseIdentificationNumber = txtCaseIdentificationNumber.Text;
            flapsVictimDetail.CaseReceivedDate = txtVictimCaseReceivedDate.Text;
            // `Convert.ToInt32(bool)` gives 1 when Documented is checked and 0 otherwise.
            // Undocumented is never read, so only the Documented button decides the stored value.
            flapsVictimDetail.LegalStatus = Convert.ToInt32(rbLegalStatusDocumented.Checked);
            flapsVictimDetail.DepartureDate = txtDepartureDate.Text;
            flapsVictimDetail.DepartureRoute = ddlDepartureRoute.SelectedValue;
            flapsVictimDetail.DepartureRouteOther = txtDepartureRouteOther.Text;


            return flapsVictimDetail;
        }

        /// <summary>
        /// Builds the case-detail DTO. The opponent district is always converted, but the opponent
        /// VDC is only converted when a value is selected.
        /// </summary>
        protected BelvaNor.DTO.FLAC_FLPS_CaseDetails MapFLAC_FLPS_CaseDetails()
        {
            BelvaNor.DTO.FLAC_FLPS_CaseDetails flapsCaseDetail = new BelvaNor.DTO.FLAC_FLPS_CaseDetails();

            flapsCaseDetail.OriginOfCase = ddlOriginOfCase.SelectedValue;
            // Reads the dropdown through `Text`, which returns the selected item's value, matching
            // how `LoadFLAC_FLPS_CaseDetails` set it.
            flapsCaseDetail.NatureOfCaseNepal = ddlNatureOfCaseNepal.Text;
            flapsCaseDetail.OverChargedClaimedNRS = txtOverChargedClaimedNRS.Text;
            flapsCaseDetail.DateOfPassportGiven = txtDateOfPassportGiven.Text;
            flapsCaseDetail.DurationOfPassportHeld = txtDurationOfPassportHeld.Text;
            flapsCaseDetail.NatureOfOpponent = ddlNatureOfOpponent.SelectedValue;
            flapsCaseDetail.NameOfOpponent = txtNameOfOpponent.Text;
            flapsCaseDetail.DistrictIDOpponent = Convert.ToInt32(ddlDistrictOpponent.SelectedValue);
            // When no opponent VDC is selected, `VDCIDOpponent` is not assigned and keeps whatever
            // value the new DTO starts with. This avoids converting an empty string.
            if (ddlVDCOpponent.SelectedValue != null && !String.IsNullOrEmpty(ddlVDCOpponent.SelectedValue))
            {
                flapsCaseDetail.VDCIDOpponent = Convert.ToInt32(ddlVDCOpponent.SelectedValue);
            }
            flapsCaseDetail.WardOpponent = txtWardOpponent.Text;
            flapsCaseDetail.ContactNumberOpponent = txtContactNumberOpponent.Text;
            flapsCaseDetail.LicenceNumberOpponent = txtLicenceNumberOpponent.Text;
            flapsCaseDetail.NatureOfCaseDestination = ddlNatureOfCaseDestination.SelectedValue;
            flapsCaseDetail.NatureOfCaseDestinationOther = txtNatureOfCaseDestinationOther.Text;
            flapsCaseDetail.WWMonths = txtWWMonths.Text;
            flapsCaseDetail.WWAmountIn = ddlWWAmountIn.SelectedValue;
            flapsCaseDetail.WWClaimedAmount = txtWWClaimedAmount.Text;
            flapsCaseDetail.WNGNoOfMonths = txtWNGNoOfMonths.Text;
            flapsCaseDetail.WNGNoOfDays = txtWNGNoOfDays.Text;
            flapsCaseDetail.DFPositionWorkInContract = txtDFPositionWorkInContract.Text;
            flapsCaseDetail.DFActualPositionWork = txtDFActualPositionWork.Text;
            flapsCaseDetail.DEEmployerInContract = txtDEEmployerInContract.Text;
            flapsCaseDetail.DEActualEmployer = txtDEActualEmployer.Text;
            flapsCaseDetail.MUMedicalCheckupDateDest = txtMUMedicalCheckupDateDest.Text;
            flapsCaseDetail.MUDateOfArrival = txtMUDateOfArrival.Text;
            flapsCaseDetail.MUMedicalCheckupDateNepal = txtMUMedicalCheckupDateNepal.Text;
            flapsCaseDetail.MUNameOfMedicalCenterNepal = txtMUNameOfMedicalCenterNepal.Text;
            flapsCaseDetail.MUClaimedAmount = txtMUClaimedAmount.Text;
            flapsCaseDetail.ADateOfAccident = txtADateOfAccident.Text;
            flapsCaseDetail.ALabourAttachedDate = txtALabourAttachedDate.Text;
            flapsCaseDetail.ADateOfArrival = txtADateOfArrival.Text;
            flapsCaseDetail.AReferedToFEPB = txtAReferedToFEPB.Text;
            flapsCaseDetail.DDateOfDeath = txtDDateOfDeath.Text;
            flapsCaseDetail.DLabourAttachedDate = txtDLabourAttachedDate.Text;
            flapsCaseDetail.DArrivalDateOfDeadBody = txtDArrivalDateOfDeadBody.Text;
            flapsCaseDetail.DReferedToFEPB = txtDReferedToFEPB.Text;
            flapsCaseDetail.PersonTraffickedDetails = txtPersonTraffickedDetails.Text;

            return flapsCaseDetail;
        }

        /// <summary>
        /// Builds the destination-opponent DTO. Every field is a plain string or selected value, so
        /// no value here can make the conversion throw.
        /// </summary>
        protected BelvaNor.DTO.FLAC_FLPS_DestOpponentDetails MapFLAC_FLPS_DestOpponentDetails()
        {

            BelvaNor.DTO.FLAC_FLPS_DestOpponentDetails flapsDestOppDetail = new BelvaNor.DTO.FLAC_FLPS_DestOpponentDetails();
            flapsDestOppDetail.NatureOfEmployer = ddlNatureOfEmployer.SelectedValue;
            flapsDestOppDetail.NameOfEmployer = txtNameOfEmployer.Text;
            flapsDestOppDetail.StateProvinceEmployer = txtStateProvinceEmployer.Text;
            flapsDestOppDetail.CityEmployer = txtCityEmployer.Text;
            flapsDestOppDetail.StreetEmployer = txtStreetEmployer.Text;
            flapsDestOppDetail.HouseNoEmployer = txtHouseNoEmployer.Text;
            flapsDestOppDetail.ContactNumberEmployer = txtContactNumberEmployer.Text;
            flapsDestOppDetail.NameOfCompany = txtNameOfCompany.Text;
            flapsDestOppDetail.StateProvinceCompany = txtStateProvinceCompany.Text;
            flapsDestOppDetail.CityCompany = txtCityCompany.Text;
            flapsDestOppDetail.StreetCompany = txtStreetCompany.Text;
            flapsDestOppDetail.HouseNoCompany = txtHouseNoCompany.Text;
            flapsDestOppDetail.ContactNumberCompany = txtContactNumberCompany.Text;

            return flapsDestOppDetail;
        }

        /// <summary>
        /// Builds the remedies DTO from its controls as strings and selected values. Its ID is
        /// added afterwards in `btnSave_Click`.
        /// </summary>
        protected BelvaNor.DTO.FLAC_FLPS_Remedies MapFLAC_FLPS_Remedies()
        {

            BelvaNor.DTO.FLAC_FLPS_Remedies flapsRemedies = new BelvaNor.DTO.FLAC_FLPS_Remedies();
            flapsRemedies.ActionTaken = ddlRemediesActionTaken.SelectedValue;
            flapsRemedies.CaseRegisteredDate = txtRemediesCaseRegisteredDate.Text;
            flapsRemedies.RegistrationNumber = txtRemediesRegistrationNumber.Text;
            flapsRemedies.FollowupDate = txtRemediesFollowupDate.Text;
            flapsRemedies.FollowupServices = ddlRemediesFollowupServices.SelectedValue;
            flapsRemedies.CaseStatus = ddlRemediesCaseStatus.SelectedValue;
            flapsRemedies.DateOfDecision = txtRemediesDateOfDecision.Text;
            flapsRemedies.ClosedResults = ddlRemediesClosedResults.SelectedValue;
            flapsRemedies.UnsuccessReasonGiven = txtRemediesUnsuccessReasonGiven.Text;
            flapsRemedies.CompensationAmountToVictim = txtRCompensationAmountToVictim.Text;
            flapsRemedies.FinedToOpponent = txtRFinedToOpponent.Text;
            flapsRemedies.PassportReturned = txtRPassportReturned.Text;
            flapsRemedies.VictimRescued = txtRVictimRescued.Text;
            flapsRemedies.DateOfArrival = txtRDateOfArrival.Text;
            flapsRemedies.ProvidedJobAccordingToContact = txtProvidedJobAccordingToContact.Text;
            return flapsRemedies;
        }

        /// <summary>
        /// Builds the FET DTO. The pleading dates are read straight from the posted form by field
        /// name and joined back into the comma-separated string that `LoadFLAC_FLPS_CaseFET`
        /// splits.
        /// </summary>
        protected BelvaNor.DTO.FLAC_FLPS_CaseFET MapFLAC_FLPS_CaseFET()
        {

            BelvaNor.DTO.FLAC_FLPS_CaseFET flapsCaseFET = new BelvaNor.DTO.FLAC_FLPS_CaseFET();
            flapsCaseFET.CaseRegisteredDate = txtFETCaseRegisteredDate.Text;
            flapsCaseFET.RegistrationNumber = txtFETRegistrationNumber.Text;
            flapsCaseFET.UnitOfFET = ddlUnitOfFET.SelectedValue;
            flapsCaseFET.ActionTaken = ddlFETActionTaken.SelectedValue;

            // Starts empty. If no box is filled, `PleadingDates` is saved as an empty string,
            // which the loader then skips.
            string arrPleadingDate = string.Empty;

            
            // Reads exactly eight boxes, numbered 1 to 8, the same 1-based numbers the loader uses
            // when it fills them.
            for ( int i =  1; i  <= 8; i++) 
            {
                // This is the posted name of a control inside the `MainContent` placeholder of the
                // master page, with `$` between the naming containers. If the control's position
                // in the page tree changes, this name must change with it.
                string txtIDCounter = "ctl00$MainContent$txtFETPleadingDate" + i;
                // `Request.Params` returns null for a name that was not posted. Both null and
                // empty values are skipped here.
                if (!String.IsNullOrEmpty(Request.Params[txtIDCounter]))
                {
                    string PleadingDate = Request.Params[txtIDCounter];
                    if (PleadingDate != string.Empty)
                    {
                        // Commas go only between values, never first or last. For example, boxes 1
                        // and 3 filled with A and C, and box 2 blank, give "A,C".
                        if (arrPleadingDate == string.Empty)
                        {
                            arrPleadingDate = PleadingDate;
                        }
                        else
                        {
                            // Blank boxes are dropped, so the numbering closes up. In the "A,C"
                            // example, reloading puts C into box 2, not box 3.
                            arrPleadingDate = arrPleadingDate + "," + PleadingDate; ;
                        }
                    }
                }
            }
            // A date typed with a comma inside it is saved as part of this string and comes back
            // as two separate entries on the next load.
            flapsCaseFET.PleadingDates = arrPleadingDate;

            flapsCaseFET.CaseStatus = ddlFETCaseStatus.SelectedValue;
            flapsCaseFET.DateOfDecision = txtFETDateOfDecision.Text;
            flapsCaseFET.ClosedResults = ddlFETClosedResults.SelectedValue;
            flapsCaseFET.UnsuccessReasonGiven = txtFETUnsuccessReasonGiven.Text;
            flapsCaseFET.CompensationDecided = txtFETCompensationDecided.Text;
            flapsCaseFET.ActualCompensationReceived = txtFETActualCompensationReceived.Text;
            flapsCaseFET.FinedToOpponent = txtFETFinedToOpponent.Text;
            flapsCaseFET.ImprisonmentToOpponent = txtFETImprisonmentToOpponent.Text;
            flapsCaseFET.SuccessMonth = txtFETSuccessMonth.Text;
            flapsCaseFET.SuccessYear = txtFETSuccessYear.Text;
            return flapsCaseFET;
        }

        /// <summary>
        /// Builds the SC DTO. It joins posted `txtSCPleadingDate1` to `txtSCPleadingDate8` the same
        /// way as `MapFLAC_FLPS_CaseFET`: blanks skipped and commas only between values.
        /// </summary>
        protected BelvaNor.DTO.FLAC_FLPS_CaseSC MapFLAC_FLPS_CaseSC()
        {

            BelvaNor.DTO.FLAC_FLPS_CaseSC flapsCaseSC = new BelvaNor.DTO.FLAC_FLPS_CaseSC();
            flapsCaseSC.CaseRegisteredDate = txtSCCaseRegisteredDate.Text;
            flapsCaseSC.RegistrationNumber = txtSCRegistrationNumber.Text;
            flapsCaseSC.ActionTaken = ddlSCActionTaken.SelectedValue;

            string arrPleadingDate = string.Empty;

            // Each posted name is the `ctl00$MainContent$` prefix plus the box ID. This must match
            // where the boxes sit in the master page tree.
            for (int i = 1; i <= 8; i++)
            {
                string txtIDCounter = "ctl00$MainContent$txtSCPleadingDate" + i;
                if (!String.IsNullOrEmpty(Request.Params[txtIDCounter]))
                {
                    string PleadingDate = Request.Params[txtIDCounter];
                    if (PleadingDate != string.Empty)
                    {
                        if (arrPleadingDate == string.Empty)
                        {
                            arrPleadingDate = PleadingDate;
                        }
                        else
                        {
                            arrPleadingDate = arrPleadingDate + "," + PleadingDate; ;
                        }
                    }
                }
            }
            flapsCaseSC.PleadingDates = arrPleadingDate;

            flapsCaseSC.CaseStatus = ddlSCCaseStatus.SelectedValue;
            flapsCaseSC.DateOfDecision = txtSCDateOfDecision.Text;
            flapsCaseSC.ClosedResults = ddlSCClosedResults.SelectedValue;
            flapsCaseSC.UnsuccessReasonGiven = txtSCUnsuccessReasonGiven.Text;
            flapsCaseSC.CompensationDecided = txtSCCompensationDecided.Text;
            flapsCaseSC.ActualCompensationReceived = txtSCActualCompensationReceived.Text;
            flapsCaseSC.FinedToOpponent = txtSCFinedToOpponent.Text;
            flapsCaseSC.ImprisonmentToOpponent = txtSCImprisonmentToOpponent.Text;
            flapsCaseSC.SuccessMonth = txtSCSuccessMonth.Text;
            flapsCaseSC.SuccessYear = txtSCSuccessYear.Text;
            return flapsCaseSC;
        }

        /// <summary>
        /// Builds the FEPB DTO. Its follow-up dates come from posted `txtFEPBFollowupDate1` to
        /// `txtFEPBFollowupDate8` and are joined with commas.
        /// </summary>
        protected BelvaNor.DTO.FLAC_FLPS_CaseFEPB MapFLAC_FLPS_CaseFEPB()
        {

            BelvaNor.DTO.FLAC_FLPS_CaseFEPB flapsCaseFEPB = new BelvaNor.DTO.FLAC_FLPS_CaseFEPB();
            flapsCaseFEPB.CaseRegisteredDate = txtFEPBCaseRegisteredDate.Text;
            flapsCaseFEPB.RegistrationNumber = txtFEPBRegistrationNumber.Text;
            flapsCaseFEPB.ActionTaken = ddlFEPBActionTaken.SelectedValue;

            // For example, only box 2 filled with B gives "B". On the next load, B goes into box
            // 1, because the loader counts entries rather than positions.
            string arrFollowupDate = string.Empty;

            for (int i = 1; i <= 8; i++)
            {
                string txtIDCounter = "ctl00$MainContent$txtFEPBFollowupDate" + i;
                if (!String.IsNullOrEmpty(Request.Params[txtIDCounter]))
                {
                    string FollowupDate = Request.Params[txtIDCounter];
                    if (FollowupDate != string.Empty)
                    {
                        if (arrFollowupDate == string.Empty)
                        {
                            arrFollowupDate = FollowupDate;
                        }
                        else
                        {
                            arrFollowupDate = arrFollowupDate + "," + FollowupDate; ;
                        }
                    }
                }
            }
            flapsCaseFEPB.FollowupDates = arrFollowupDate;

            flapsCaseFEPB.CaseStatus = ddlFEPBCaseStatus.SelectedValue;
            flapsCaseFEPB.DateOfDecision = txtFEPBDateOfDecision.Text;
            flapsCaseFEPB.ClosedResults = ddlFEPBClosedResults.SelectedValue;
            flapsCaseFEPB.UnsuccessReasonGiven = txtFEPBUnsucessReasonGiven.Text;
            flapsCaseFEPB.FinancialSupportReceived = txtFEPBFinancialSupportReceived.Text;
            flapsCaseFEPB.DeadBodyArrivedDate = txtFEPBDeadBodyArrivedDate.Text;
            return flapsCaseFEPB;
        }

        /// <summary>
        /// Builds the ECMF DTO. Its follow-up dates come from posted `txtECMFFollowupDate1` to
        /// `txtECMFFollowupDate8`, using the same join rules as the other three date sections.
        /// </summary>
        protected BelvaNor.DTO.FLAC_FLPS_CaseECMF MapFLAC_FLPS_CaseECMF()
        {
            BelvaNor.DTO.FLAC_FLPS_CaseECMF flapsCaseECMF = new BelvaNor.DTO.FLAC_FLPS_CaseECMF();
            flapsCaseECMF.CaseRegisteredDate = txtECMFCaseRegisteredDate.Text;
            flapsCaseECMF.RegistrationNumber = txtECMFRegistrationNumber.Text;
            flapsCaseECMF.ActionTaken = ddlECMFActionTaken.SelectedValue;

            string arrFollowupDate = string.Empty;

            // The limit of eight boxes means any entries beyond the eighth are never read back
            // from the form, even if the loader could have filled more boxes.
            for (int i = 1; i <= 8; i++)
            {
                string txtIDCounter = "ctl00$MainContent$txtECMFFollowupDate" + i;
                if (!String.IsNullOrEmpty(Request.Params[txtIDCounter]))
                {
                    string FollowupDate = Request.Params[txtIDCounter];
                    if (FollowupDate != string.Empty)
                    {
                        if (arrFollowupDate == string.Empty)
                        {
                            arrFollowupDate = FollowupDate;
                        }
                        else
                        {
                            arrFollowupDate = arrFollowupDate + "," + FollowupDate; ;
                        }
                    }
                }
            }
            flapsCaseECMF.FollowupDates = arrFollowupDate;

            flapsCaseECMF.CaseStatus = ddlECMFCaseStatus.SelectedValue;
            flapsCaseECMF.DateOfDecision = txtECMFDateOfDecision.Text;
            flapsCaseECMF.ClosedResults = ddlECMFClosedResults.SelectedValue;
            flapsCaseECMF.UnsuccessReasonGiven = txtECMFUnsuccessReasonGiven.Text;
            flapsCaseECMF.CompensationReceived = txtECMFCompensationReceived.Text;
            return flapsCaseECMF;
        }

        /// <summary>
        /// Saves the whole form. It builds all nine DTOs, restores each record's ID from its hidden
        /// field, then makes one update call with all of them.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {

            BelvaNor.DTO.FLAC_FLPS_Profiles flapsProfile = MapFLAC_FLPS_Profiles();
            // Requires that the page was first opened with an `ID`. Otherwise the hidden ID fields
            // are empty and `Convert.ToInt32` throws `FormatException` before anything is saved.
            flapsProfile.FLAC_FLPS_ProfileID = Convert.ToInt32(hfFLAC_FLPS_ProfileID.Value);
            // Only the profile DTO is stamped with the current user. None of the eight related
            // DTOs get an updating user here.
            flapsProfile.UpdatedBy = UserAuthentication.GetUserId(Page);

            BelvaNor.DTO.FLAC_FLPS_VictimDetails flapsVictimDetail = MapFLAC_FLPS_VictimDetails();
            // Each related record gets back the ID its loader stored. The `Map*` methods build
            // fresh DTOs that carry no ID of their own.
            flapsVictimDetail.FLAC_FLPS_VictimDetailID = Convert.ToInt32(hfFLAC_FLPS_VictimDetailID.Value);

            BelvaNor.DTO.FLAC_FLPS_CaseDetails flapsCaseDetail = MapFLAC_FLPS_CaseDetails();
            flapsCaseDetail.FLAC_FLPS_CaseDetailID = Convert.ToInt32(hfFLAC_FLPS_CaseDetailID.Value);

            BelvaNor.DTO.FLAC_FLPS_DestOpponentDetails flapsDestOppDetail = MapFLAC_FLPS_DestOpponentDetails();
            flapsDestOppDetail.FLAC_FLPS_DestOpponentDetailID = Convert.ToInt32(hfFLAC_FLPS_DestOpponentDetailID.Value);

            BelvaNor.DTO.FLAC_FLPS_Remedies flapsRemedies = MapFLAC_FLPS_Remedies();
            flapsRemedies.FLAC_FLPS_RemediesID = Convert.ToInt32(hfFLAC_FLPS_RemediesID.Value);

            // The FET mapping reads its pleading dates from `Request.Params`, not from server
            // controls. It works the same whatever view state the date boxes carry.
            BelvaNor.DTO.FLAC_FLPS_CaseFET flapsCaseFET = MapFLAC_FLPS_CaseFET();
            flapsCaseFET.FLAC_FLPS_CaseFETID = Convert.ToInt32(hfFLAC_FLPS_CaseFETID.Value);

            BelvaNor.DTO.FLAC_FLPS_CaseSC flapsCaseSC = MapFLAC_FLPS_CaseSC();
            flapsCaseSC.FLAC_FLPS_CaseSCID = Convert.ToInt32(hfFLAC_FLPS_CaseSCID.Value);

            BelvaNor.DTO.FLAC_FLPS_CaseFEPB flapsCaseFEPB = MapFLAC_FLPS_CaseFEPB();
            flapsCaseFEPB.FLAC_FLPS_CaseFEPBID = Convert.ToInt32(hfFLAC_FLPS_CaseFEPBID.Value);

            BelvaNor.DTO.FLAC_FLPS_CaseECMF flapsCaseECMF = MapFLAC_FLPS_CaseECMF();
            flapsCaseECMF.FLAC_FLPS_CaseECMFID = Convert.ToInt32(hfFLAC_FLPS_CaseECMFID.Value);

            // All nine DTOs are passed in one call, in a fixed argument order that must match the
            // parameter order of `UpdateFLAC_FLPS_Profile`. The handler shows no result and does
            // not redirect after the call.
            BelvaNor.Business.FLAC_FLPC_ProfileBO.UpdateFLAC_FLPS_Profile(flapsProfile, flapsVictimDetail, flapsCaseDetail,
                                                                      flapsDestOppDetail, flapsRemedies, flapsCaseFET, flapsCaseSC, flapsCaseFEPB, flapsCaseECMF
                                                                      );
        }

    }
}
