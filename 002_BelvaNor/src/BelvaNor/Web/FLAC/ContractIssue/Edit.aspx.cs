/*
 * Edits an existing contract-issue case made of six related records: profile, recruitment process,
 * employment information, the party acting for the client, incident information and steps taken.
 * On the first request the dropdowns are filled. If an ID is in the query string, each record is
 * read, copied into the controls, and its key is kept in a hidden field. The save handler builds
 * fresh objects through the Map methods, restores their keys from those hidden fields, sends all
 * six in one update call and redirects. District and ethnicity changes rebind the dependent VDC
 * list and the valid-region radio list.
 */
using BelvaNor.Business;
using BelvaNor.DTO;
using System;
using System.Collections.Generic;

namespace BelvaNor.Web.FLAC.ContractIssue
{
    public partial class Edit : System.Web.UI.Page
    {
        /// <summary>
        /// Indices of valid-region radio items to hide, filled by LoadValidRegions. A new page
        /// object serves each request, so it starts empty on every request. It is not cleared
        /// between calls within one request, so a later call also hides the indices gathered by an
        /// earlier call.
        /// </summary>
        public List<int> list = new List<int>();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Lookup lists are bound only on the first request; on postbacks the dropdowns rely on
            // view state to keep their items and selections.
            if (!Page.IsPostBack)
            {
                // Runs before the loaders because they set SelectedValue on these dropdowns, which
                // must already hold the matching items.
                LoadOptions();
                // Without an ID the form shows only empty options, and the hidden key fields that
                // btnSave_Click converts to numbers are never filled.
                if (!String.IsNullOrEmpty(Request.QueryString.Get("ID")))
                {
                    // The ID must parse as a whole number, since Convert.ToInt32 throws on any
                    // other text.
                    int FLACProfileID = Convert.ToInt32(Request.QueryString.Get("ID"));
                    // Besides filling the profile controls, this stores the ID in hfFLACProfileID,
                    // where btnSave_Click reads the key back from.
                    LoadFLACProfile(FLACProfileID);
                    LoadFLACRecruitmentProcess(FLACProfileID);
                    LoadFLACEmploymentInformation(FLACProfileID);
                    LoadFLACClientBehalf(FLACProfileID);
                    LoadFLACIncidentInformation(FLACProfileID);
                    LoadFLACStepsTaken(FLACProfileID);
                }
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                // Page_Load runs before any change event handler, and ddlEthnicity.SelectedValue
                // already holds the value posted with this request. The value must parse as an
                // integer.
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Binds each lookup dropdown to its business-object list, with the ID column as value and
        /// the name or description column as text. The loaders later match stored IDs, turned into
        /// strings, against these values.
        /// </summary>
        protected void LoadOptions()
        {
            ddlDestinationCountry.DataSource = CountriesBO.GetAll(true);
            ddlDestinationCountry.DataValueField = "CountryID";
            ddlDestinationCountry.DataTextField = "CountryName";
            ddlDestinationCountry.DataBind();

            ddlDistrict.DataSource = DistrictBO.GetAll(true);
            ddlDistrict.DataValueField = "DistrictID";
            ddlDistrict.DataTextField = "DistrictName";
            ddlDistrict.DataBind();

            ddlEthnicity.DataSource = EthnicityBO.GetAll(true, "");
            ddlEthnicity.DataValueField = "EthnicityID";
            ddlEthnicity.DataTextField = "EthnicityName";
            ddlEthnicity.DataBind();

            ddlEducationStatus.DataSource = EducationalStatusBO.GetAll(true);
            ddlEducationStatus.DataValueField = "EducationalStatusID";
            ddlEducationStatus.DataTextField = "EducationalStatusDesc";
            ddlEducationStatus.DataBind();

            ddlMaritalStatus.DataSource = MaritalStatusBO.GetAll(true);
            ddlMaritalStatus.DataValueField = "MaritalStatusID";
            ddlMaritalStatus.DataTextField = "MaritalStatusDesc";
            ddlMaritalStatus.DataBind();

            ddlPredepartureCost.DataSource = PreDepartureCostRangeBO.GetAll(false);
            ddlPredepartureCost.DataValueField = "PreDepartureCostRangeID";
            ddlPredepartureCost.DataTextField = "PreDepartureCostRangeDesc";
            ddlPredepartureCost.DataBind();

            ddlContractReceivedLocation.DataSource = ContractReceivedLocationBO.GetAll(false);
            ddlContractReceivedLocation.DataValueField = "ContractReceivedLocationID";
            ddlContractReceivedLocation.DataTextField = "ContractReceivedLocationDesc";
            ddlContractReceivedLocation.DataBind();

            ddlDepartureRoute.DataSource = DepartureRouteBO.GetAll(false);
            ddlDepartureRoute.DataValueField = "DepartureRouteID";
            ddlDepartureRoute.DataTextField = "DepartureRouteName";
            ddlDepartureRoute.DataBind();
        }

        /// <summary>
        /// Fills the profile section and the valid-region radio list. Order matters: the radio list
        /// is bound before LoadValidRegions hides items and before the stored region is selected.
        /// The VDC list is bound for the stored district before its value is set.
        /// </summary>
        private void LoadFLACProfile(int FLACProfileID)
        {
            hfFLACProfileID.Value = FLACProfileID.ToString();
            //Load Geo Based Ethnicity for Valid Region as radio button
            LoadGeoBasedEthnicity();
            FLACProfiles flacProfile = FLACProfileBO.GetFLACProfile(FLACProfileID);
            txtCaseNumber.Text = flacProfile.CaseNumber;
            ddlDestinationCountry.SelectedValue = flacProfile.DestinationCountryID.ToString();
            ddlCaseType.SelectedValue = flacProfile.CaseType;
            txtNoMaleGroup.Text = flacProfile.NoMaleGroup.ToString();
            txtNoFemaleGroup.Text = flacProfile.NoFemaleGroup.ToString();
            txtNoOtherGroup.Text = flacProfile.NoOtherGroup.ToString();
            txtFullName.Text = flacProfile.FullName;
            txtAge.Text = flacProfile.Age;
            ddlGender.SelectedValue = flacProfile.Gender;
            txtAddress.Text = flacProfile.Address;
            txtContactNumber.Text = flacProfile.ContactNumber;

            ddlDistrict.SelectedValue = flacProfile.DistrictID.ToString();
            txtWardNo.Text = flacProfile.Ward;
            txtPassportNumber.Text = flacProfile.PassportNumber;
            txtCitizenshipNumber.Text = flacProfile.CitizenshipNumber;
            ddlMaritalStatus.SelectedValue = flacProfile.MaritalStatusID.ToString();
            ddlEducationStatus.SelectedValue = flacProfile.EducationStatusID.ToString();
            ddlEthnicity.SelectedValue = flacProfile.EthnicityID.ToString();
            txtFamilyContact.Text = flacProfile.FamilyContactInfo;
            // Hides region items not valid for the record's ethnicity, using the stored value
            // rather than the dropdown.
            LoadValidRegions(Convert.ToInt32(flacProfile.EthnicityID));
            // The VDC dropdown has no items for this district until it is bound here, so this must
            // come before its SelectedValue is set.
            LoadVDC(flacProfile.DistrictID);
            ddlVDC.SelectedValue = flacProfile.VDCID.ToString();

            // ValidRegion holds a single region ID as text; MapFLACProfile writes "0" when no
            // region is chosen.
            String str = flacProfile.ValidRegion;

            // Selects the first item whose value equals the stored string exactly. If none
            // matches, as with "0" unless an item has that value, no region is selected.
            if (!String.IsNullOrEmpty(str))
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    if (rbValidRegions.Items[i].Value == str)
                    {
                        rbValidRegions.Items[i].Selected = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the recruitment record into the controls and keeps its key in
        /// hfRecruitmentProcessID for the save.
        /// </summary>
        private void LoadFLACRecruitmentProcess(int FLACProfileID)
        {
            FLACRecruitmentProcess flacrp = FLACProfileBO.GetFLACRecruitmentProcess(FLACProfileID);
            hfRecruitmentProcessID.Value = flacrp.RecruitmentProcessID.ToString();
            ddlRecruitmentProcessType.SelectedValue = flacrp.RecruitmentProcessType;
            txtAgencyDetails.Text = flacrp.AgencyDetails;
            txtAgentName.Text = flacrp.AgentName;
            txtAgentContactNumber.Text = flacrp.AgentContactNumber;
            txtLaborNumber.Text = flacrp.LaborNumber;
            txtLaborNumberIssuedDate.Text = flacrp.LaborNumberIssueDate;

            // InsuranceInNepal is a three-state code: 2 is not available, 1 is yes, and any other
            // value, including 0, shows as no. MapFLACRecruitmentProcess writes back 2, 1 or 0, so
            // a stored 5 would be saved as 0.
            if (flacrp.InsuranceInNepal == 2)
            {
                rbInsuranceNotAvailable.Checked = true;
            }
            else if (flacrp.InsuranceInNepal == 1)
            {
                rbInsuranceYes.Checked = true;
            }
            else
            {
                rbInsuranceNo.Checked = true;
            }

            txtInsuranceCompany.Text = flacrp.InsuranceCompany;
            txtInsurancePolicyNumber.Text = flacrp.InsurancePolicyNumber;
            txtInsuranceIssuedDate.Text = flacrp.InsuranceIssueDate;
            txtInsuranceDuration.Text = flacrp.InsuranceDuration;
            txtMedicalInstitute.Text = flacrp.MedicalInstitute;
            txtMedicalCertifiedDate.Text = flacrp.MedicalCertificateDate;
            ddlMedicalStatus.SelectedValue = flacrp.MedicalStatus;
            ddlPredepartureCost.SelectedValue = flacrp.PreDepartureCostRangeID.ToString();
            ddlContractReceivedLocation.SelectedValue = flacrp.ContractReceivedLocationID.ToString();

            // ReceiptTaken uses the same 2/1/other coding as InsuranceInNepal and is mapped back
            // the same way.
            if (flacrp.ReceiptTaken == 2)
            {
                rbReceiptTakenNotAvailable.Checked = true;
            }
            else if (flacrp.ReceiptTaken == 1)
            {
                rbReceiptTakenYes.Checked = true;
            }
            else
            {
                rbReceiptTakenNo.Checked = true;
            }

            txtReceiptAmount.Text = flacrp.ReceiptAmount;
            txtDepartureDate.Text = flacrp.DepartureDate;
            ddlDepartureRoute.SelectedValue = flacrp.DepartureRouteID.ToString();
            txtDepartureRouteOther.Text = flacrp.DepartureRouteOther;
        }

        /// <summary>
        /// Copies employment details into the controls and keeps its key in
        /// hfEmploymentInformationID. Most yes/no pairs are set by comparing the stored code with
        /// 1, so only 1 checks the yes button.
        /// </summary>
        private void LoadFLACEmploymentInformation(int FLACProfileID)
        {
            FLACEmploymentInformation flaceminfo = FLACProfileBO.GetFLACEmploymentInformation(FLACProfileID);
            hfEmploymentInformationID.Value = flaceminfo.EmploymentInformationID.ToString();
            txtCompanyName.Text = flaceminfo.CompanyName;
            txtComapnyAddress.Text = flaceminfo.CompanyAddress;
            txtCompanyPhoneNumber.Text = flaceminfo.CompanyPhoneNumber;
            txtCompanyFaxNumber.Text = flaceminfo.CompanyFaxNumber;

            // The comparison is case-sensitive: only "Indoor" and "Outdoor" pick those buttons.
            // Anything else, including null or "Semi", checks the semi button, and a save then
            // writes "Semi".
            if (flaceminfo.WorkingEnvironment == "Indoor")
            {
                rbWEIndoor.Checked = true;
            }
            else if (flaceminfo.WorkingEnvironment == "Outdoor")
            {
                rbWEOutdoor.Checked = true;
            }
            else
            {
                rbWESemi.Checked = true;
            }

            if (flaceminfo.ContractSignedDestinationCountry == 1)
            {
                rbContractSignedDestinationCountryYes.Checked = true;
            }
            else
            {
                rbContractSignedDestinationCountryNo.Checked = true;
            }

            txtHowContractDifferentFromSigned.Text = flaceminfo.HowContractDifferentFromSigned;

            if (flaceminfo.ContractSignedNepal == 1)
            {
                rbContractSignedNepalYes.Checked = true;
            }
            else
            {
                rbContractSignedNepalNo.Checked = true;
            }

            // Yes and no are set as opposites from one conversion, so any nonzero value counts as
            // yes, unlike the == 1 tests above.
            rbCopyOfContractSignedDestYes.Checked = Convert.ToBoolean(flaceminfo.CopyOfContractSignedDest);
            rbCopyOfContractSignedDestNo.Checked = !Convert.ToBoolean(flaceminfo.CopyOfContractSignedDest);

            txtNepalJobPosition.Text = flaceminfo.NepalJobPosition;
            txtNepalBasicWages.Text = flaceminfo.NepalBasicWages;
            txtNepalOvertimeWages.Text = flaceminfo.NepalOvertimeWages;
            txtNepalBasicWorkingHours.Text = flaceminfo.NepalBasicWorkingHours;
            txtNepalRestWorkingHours.Text = flaceminfo.NepalRestWorkingHours;
            txtNepalWorkingDaysPerWeek.Text = flaceminfo.NepalWorkingDaysPerWeek;
            txtDestinationJobPosition.Text = flaceminfo.DestinationJobPosition;
            txtDestinationBasicWages.Text = flaceminfo.DestinationBasicWages;
            txtDestinationOvertimeWages.Text = flaceminfo.DestinationOvertimeWages;
            txtDestinationBasicWorkingHours.Text = flaceminfo.DestinationBasicWorkingHours;
            txtDestinationRestWorkingHours.Text = flaceminfo.DestinationRestWorkingHours;
            txtDestinationWorkingDaysPerWeek.Text = flaceminfo.DestinationWorkingDaysPerWeek;
            ddlPaymentMode.SelectedValue = flaceminfo.PaymentMode;
            txtPaymentModeOther.Text = flaceminfo.PaymentModeOther;
            txtUnpaidAmount.Text = flaceminfo.UnpaidAmount;
            txtUnpaidMonths.Text = flaceminfo.UnpaidMonths;

            if (flaceminfo.ComplainedNonPayment == 1)
            {
                rbComplainedYes.Checked = true;
            }
            else
            {
                rbComplainedNo.Checked = true;
            }

            txtNonPaymentComplainReaction.Text = flaceminfo.NonPaymentComplainReaction;

            if (flaceminfo.ComplainedContractDifference == 1)
            {
                rbComplainedContractYes.Checked = true;
            }
            else
            {
                rbComplainedContractNo.Checked = true;
            }

            txtDifferenceContractComplainReaction.Text = flaceminfo.DifferenceContractComplainReaction;
            txtWhenWantedToLeave.Text = flaceminfo.WhenWantedToLeave;
            txtEmployerReact.Text = flaceminfo.EmployerReact;
            txtWhenDismiss.Text = flaceminfo.WhenDismiss;
            txtDismissalReason.Text = flaceminfo.DismissalReason;
            txtDismissalCircumstances.Text = flaceminfo.DismissalCircumstances;

            if (flaceminfo.NepalMigrationStatus == 1)
            {
                rbMigrationNepalDocumented.Checked = true;
            }
            else
            {
                rbMigrationNepalUnDocumented.Checked = true;
            }

            if (flaceminfo.DestinationMigrationStatus == 1)
            {
                rbMigrationDestinationDocumented.Checked = true;
            }
            else
            {
                rbMigrationDestinationUnDocumented.Checked = true;
            }

            // The yes button takes the converted value, which is true for any nonzero number;
            // MapFLACEmploymentInformation stores 1 when it is checked and 0 otherwise.
            rbDestInsuranceYes.Checked = Convert.ToBoolean(flaceminfo.DestinationInsurance);
            txtDestInsuranceCompany.Text = flaceminfo.DestInsuranceCompany;
            txtDestInsuranceIssuedDate.Text = flaceminfo.DestInsuranceIssuedDate;
            txtDestInsuranceDuration.Text = flaceminfo.DestInsuranceDuration;

            txtNepalTotalMonthlySalary.Text = flaceminfo.NepalTotalMonthlySalary;
            txtDestinationTotalMonthlySalary.Text = flaceminfo.DestinationTotalMonthlySalary;
        }

        /// <summary>
        /// Copies the record of the party acting for the client and keeps its key in
        /// hfFLACClientBehalfID.
        /// </summary>
        private void LoadFLACClientBehalf(int FLACProfileID)
        {
            FLACClientBehalf flaccb = FLACProfileBO.GetFLACClientBehalf(FLACProfileID);
            hfFLACClientBehalfID.Value = flaccb.FLACClientBehalfID.ToString();
            txtNameBehalfVictim.Text = flaccb.Name;
            txtAddressBehalfVictim.Text = flaccb.Address;
            txtPhoneBehalfVictim.Text = flaccb.Phone;
            txtRelationBehalfVictim.Text = flaccb.Relation;
            txtCaseReceivedDate.Text = flaccb.CaseReceivedDate;
            // The stored text must equal one of the dropdown's item values, because ASP.NET
            // rejects a SelectedValue that matches no item.
            ddlFromWhereCaseReffered.SelectedValue = flaccb.FromWhereCaseReferred;
            txtFromWhereCaseRefferedOther.Text = flaccb.FromWhereCaseReferredOther;
        }

        /// <summary>
        /// Copies the incident record into the controls and keeps its key in
        /// hfFLACIncidentInformationID.
        /// </summary>
        private void LoadFLACIncidentInformation(int FLACProfileID)
        {
            FLACIncidentInformation flacincinfo = FLACProfileBO.GetFLACIncidentInformation(FLACProfileID);
            hfFLACIncidentInformationID.Value = flacincinfo.FLACIncidentInformationID.ToString();
            txtDateOfIncident.Text = flacincinfo.DateOfIncident;
            txtCountryOfIncident.Text = flacincinfo.CountryOfIncident;
            txtPlaceOfIncident.Text = flacincinfo.PlaceOfIncident;
            ddlNatureOfCases.SelectedValue = flacincinfo.NatureOfCases;
            txtProblemFacedDetails.Text = flacincinfo.ProblemFacedDetails;
            txtIncidentDetails.Text = flacincinfo.IncidentDetails;
            txtSituationCircumstancesBeforeIncident.Text = flacincinfo.SituationCircumstancesBeforeIncident;
            txtIncidentWitness.Text = flacincinfo.IncidentWitness;
        }

        /// <summary>
        /// Copies the steps-taken record into the controls and keeps its key in hfFLACStepsTakenID.
        /// </summary>
        private void LoadFLACStepsTaken(int FLACProfileID)
        {
            FLACStepsTaken flacsteptaken = FLACProfileBO.GetFLACStepsTaken(FLACProfileID);
            hfFLACStepsTakenID.Value = flacsteptaken.FLACStepsTakenID.ToString();
            ddlContactedOrganization.SelectedValue = flacsteptaken.ContactedOrganization;
            txtRespectiveInstutionResponse.Text = flacsteptaken.RespectiveInstutionResponse;
            txtFamilyAskToDoDetails.Text = flacsteptaken.FamilyAskToDoDetails;
            txtICCSuportDetail.Text = flacsteptaken.ICCSuportDetail;
            txtOrganizationStepsTakenDetails.Text = flacsteptaken.OrganizationStepsTakenDetails;
            // Yes and no come from one conversion, so any nonzero stored value shows as
            // compensation received.
            rbCompensationReceivedYes.Checked = Convert.ToBoolean(flacsteptaken.CompensationReceived);
            rbCompensationReceivedNo.Checked = !Convert.ToBoolean(flacsteptaken.CompensationReceived);
            txtCompensationReceivedHowMuch.Text = flacsteptaken.CompensationReceivedHowMuch;
            txtCompensationReceivedWhen.Text = flacsteptaken.CompensationReceivedWhen;
            // The case status dropdown holds the numeric CompensationSolved value as text;
            // MapFLACStepsTaken parses it back with Convert.ToInt32.
            ddlCaseStatus.SelectedValue = flacsteptaken.CompensationSolved.ToString();
            txtFinalResult.Text = flacsteptaken.FinalResult;
        }

        /// <summary>
        /// Rebinds the VDC list when another district is picked, so the VDC choices follow the
        /// selected district. An empty selection leaves the current list as it is.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                LoadVDC(Convert.ToInt32(ddlDistrict.SelectedValue));
            }
        }

        /// <summary>
        /// Called on load, before the stored VDC is selected, and on each district change; the VDC
        /// value is the VDCID, which MapFLACProfile parses as an integer.
        /// </summary>
        private void LoadVDC(int DistrictID)
        {
            ddlVDC.DataSource = VDCBO.GetAllByDistrictID(DistrictID, true);
            ddlVDC.DataValueField = "VDCID";
            ddlVDC.DataTextField = "VDCName";
            ddlVDC.DataBind();
        }

        /// <summary>
        /// Rebinds the region radio list, then hides the regions that don't apply to the newly
        /// chosen ethnicity.
        /// </summary>
        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGeoBasedEthnicity();
            // With an empty ethnicity selection this handler hides no region after the rebind.
            if (!String.IsNullOrEmpty(ddlEthnicity.SelectedValue))
            {
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Binds every geo-based ethnicity as a radio item, with GeoBasedEthnicityID as value and
        /// GeoBasedEthnicityDesc as text; LoadValidRegions then decides which items to hide.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }

        /// <summary>
        /// Hides radio items rather than removing them, so item indices and values stay unchanged
        /// for the selection code. Example: items valued 1, 2 and 3 with valid regions [2] collect
        /// indices 0 and 2, which get the hidden attribute. An empty valid list hides every item.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            List<int> list2 = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            if (list2.Count > 0)
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    // Each item value is parsed as an integer for the comparison, so every radio
                    // item value must be numeric.
                    if (!list2.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[i].Value)))
                    {
                        list.Add(i);
                    }
                }

                // Applies the attribute in a second pass over the shared list field, which also
                // holds any indices collected by an earlier call in this request.
                foreach (int j in list)
                {
                    // The standard HTML hidden attribute keeps the item from being displayed while
                    // it stays part of the list.
                    rbValidRegions.Items[j].Attributes.Add("hidden", "hidden");
                }
            }
            else
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            }
        }

        /// <summary>
        /// Builds a new profile object from the controls; its key and UpdatedBy are set by
        /// btnSave_Click. The three group counts are parsed inside try blocks. Empty or non-numeric
        /// text leaves a count at the value the new object starts with, and the save continues.
        /// </summary>
        protected FLACProfiles MapFLACProfile()
        {
            FLACProfiles FLACProfile = new FLACProfiles();

            FLACProfile.CaseNumber = txtCaseNumber.Text;
            // The dropdown conversions from here on are not inside try blocks, so each of these
            // dropdowns must hold a numeric value or this method throws.
            FLACProfile.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            FLACProfile.CaseType = ddlCaseType.SelectedValue;
            try { FLACProfile.NoMaleGroup = Convert.ToInt32(txtNoMaleGroup.Text); }
            catch (Exception) { }
            try { FLACProfile.NoFemaleGroup = Convert.ToInt32(txtNoFemaleGroup.Text); }
            catch (Exception) { }
            try { FLACProfile.NoOtherGroup = Convert.ToInt32(txtNoOtherGroup.Text); }
            catch (Exception) { }
            FLACProfile.FullName = txtFullName.Text;
            FLACProfile.Age = txtAge.Text;
            FLACProfile.Gender = ddlGender.SelectedValue;
            FLACProfile.Address = txtAddress.Text;
            FLACProfile.ContactNumber = txtContactNumber.Text;
            FLACProfile.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            FLACProfile.VDCID = Convert.ToInt32(ddlVDC.SelectedValue);
            FLACProfile.Ward = txtWardNo.Text;
            FLACProfile.PassportNumber = txtPassportNumber.Text;
            FLACProfile.CitizenshipNumber = txtCitizenshipNumber.Text;
            FLACProfile.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            FLACProfile.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            FLACProfile.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);
            // Defaults to "0" when no region is selected. Otherwise it stores the value of the
            // first selected item, matching how LoadFLACProfile restores it.
            FLACProfile.ValidRegion = "0";
            for (int i = 0; i < rbValidRegions.Items.Count; i++)
            {
                if (rbValidRegions.Items[i].Selected)
                {
                    FLACProfile.ValidRegion = rbValidRegions.Items[i].Value;
                    break;
                }
            }
            FLACProfile.FamilyContactInfo = txtFamilyContact.Text;
            return FLACProfile;
        }

        /// <summary>
        /// Builds the recruitment object from the controls; its key is added by btnSave_Click.
        /// </summary>
        protected FLACRecruitmentProcess MapFLACRecruitmentProcess()
        {
            FLACRecruitmentProcess FLAC = new FLACRecruitmentProcess();

            FLAC.RecruitmentProcessType = ddlRecruitmentProcessType.SelectedValue;
            FLAC.AgencyDetails = txtAgencyDetails.Text;
            FLAC.AgentName = txtAgentName.Text;
            FLAC.AgentContactNumber = txtAgentContactNumber.Text;
            FLAC.LaborNumber = txtLaborNumber.Text;
            FLAC.LaborNumberIssueDate = txtLaborNumberIssuedDate.Text;

            // If not available is checked, it wins. Otherwise Convert.ToInt32 turns the yes
            // button's state into 1 or 0, giving the same 2/1/0 codes LoadFLACRecruitmentProcess
            // reads.
            if (rbInsuranceNotAvailable.Checked)
            {
                FLAC.InsuranceInNepal = 2;
            }
            else
            {
                FLAC.InsuranceInNepal = Convert.ToInt32(rbInsuranceYes.Checked);
            }

            FLAC.InsuranceCompany = txtInsuranceCompany.Text;
            FLAC.InsurancePolicyNumber = txtInsurancePolicyNumber.Text;
            FLAC.InsuranceIssueDate = txtInsuranceIssuedDate.Text;
            FLAC.InsuranceDuration = txtInsuranceDuration.Text;
            FLAC.MedicalInstitute = txtMedicalInstitute.Text;
            FLAC.MedicalCertificateDate = txtMedicalCertifiedDate.Text;
            FLAC.MedicalStatus = ddlMedicalStatus.SelectedValue;
            FLAC.PreDepartureCostRangeID = Convert.ToInt32(ddlPredepartureCost.SelectedValue);
            FLAC.ContractReceivedLocationID = Convert.ToInt32(ddlContractReceivedLocation.SelectedValue);

            if (rbReceiptTakenNotAvailable.Checked)
            {
                FLAC.ReceiptTaken = 2;
            }
            else
            {
                FLAC.ReceiptTaken = Convert.ToInt32(rbReceiptTakenYes.Checked);
            }

            FLAC.ReceiptAmount = txtReceiptAmount.Text;
            FLAC.DepartureDate = txtDepartureDate.Text;
            FLAC.DepartureRouteID = Convert.ToInt32(ddlDepartureRoute.SelectedValue);
            FLAC.DepartureRouteOther = txtDepartureRouteOther.Text;
            return FLAC;
        }

        /// <summary>
        /// Builds the employment object. Each yes/no radio pair is saved as 1 when the yes button
        /// is checked and 0 otherwise, which the loader reads back with == 1 or as a boolean.
        /// </summary>
        protected FLACEmploymentInformation MapFLACEmploymentInformation()
        {
            FLACEmploymentInformation FLAC = new FLACEmploymentInformation();

            FLAC.CompanyName = txtCompanyName.Text;
            FLAC.CompanyAddress = txtComapnyAddress.Text;
            FLAC.CompanyPhoneNumber = txtCompanyPhoneNumber.Text;
            FLAC.CompanyFaxNumber = txtCompanyFaxNumber.Text;

            // The working-environment buttons map to "Indoor", "Outdoor" or "Semi". "Semi" is also
            // written when neither of the first two is checked.
            if (rbWEIndoor.Checked)
            {
                FLAC.WorkingEnvironment = "Indoor";
            }
            else if (rbWEOutdoor.Checked)
            {
                FLAC.WorkingEnvironment = "Outdoor";
            }
            else
            {
                FLAC.WorkingEnvironment = "Semi";
            }

            FLAC.ContractSignedDestinationCountry = Convert.ToInt32(rbContractSignedDestinationCountryYes.Checked);
            FLAC.HowContractDifferentFromSigned = txtHowContractDifferentFromSigned.Text;
            FLAC.ContractSignedNepal = Convert.ToInt32(rbContractSignedNepalYes.Checked);
            FLAC.CopyOfContractSignedDest = Convert.ToInt32(rbCopyOfContractSignedDestYes.Checked);
            FLAC.NepalJobPosition = txtNepalJobPosition.Text;
            FLAC.NepalBasicWages = txtNepalBasicWages.Text;
            FLAC.NepalOvertimeWages = txtNepalOvertimeWages.Text;
            FLAC.NepalBasicWorkingHours = txtNepalBasicWorkingHours.Text;
            FLAC.NepalRestWorkingHours = txtNepalRestWorkingHours.Text;
            FLAC.NepalWorkingDaysPerWeek = txtNepalWorkingDaysPerWeek.Text;
            FLAC.DestinationJobPosition = txtDestinationJobPosition.Text;
            FLAC.DestinationBasicWages = txtDestinationBasicWages.Text;
            FLAC.DestinationOvertimeWages = txtDestinationOvertimeWages.Text;
            FLAC.DestinationBasicWorkingHours = txtDestinationBasicWorkingHours.Text;
            FLAC.DestinationRestWorkingHours = txtDestinationRestWorkingHours.Text;
            FLAC.DestinationWorkingDaysPerWeek = txtDestinationWorkingDaysPerWeek.Text;
            FLAC.PaymentMode = ddlPaymentMode.SelectedValue;
            FLAC.PaymentModeOther = txtPaymentModeOther.Text;
            FLAC.UnpaidAmount = txtUnpaidAmount.Text;
            FLAC.UnpaidMonths = txtUnpaidMonths.Text;
            FLAC.ComplainedNonPayment = Convert.ToInt32(rbComplainedYes.Checked);
            FLAC.NonPaymentComplainReaction = txtNonPaymentComplainReaction.Text;
            FLAC.ComplainedContractDifference = Convert.ToInt32(rbComplainedContractYes.Checked);
            FLAC.DifferenceContractComplainReaction = txtDifferenceContractComplainReaction.Text;
            FLAC.WhenWantedToLeave = txtWhenWantedToLeave.Text;
            FLAC.EmployerReact = txtEmployerReact.Text;
            FLAC.WhenDismiss = txtWhenDismiss.Text;
            FLAC.DismissalReason = txtDismissalReason.Text;
            FLAC.DismissalCircumstances = txtDismissalCircumstances.Text;
            // Documented maps to 1 and undocumented to 0, matching the loader's == 1 test.
            FLAC.NepalMigrationStatus = Convert.ToInt32(rbMigrationNepalDocumented.Checked);
            FLAC.DestinationMigrationStatus = Convert.ToInt32(rbMigrationDestinationDocumented.Checked);
            FLAC.DestinationInsurance = Convert.ToInt32(rbDestInsuranceYes.Checked);
            FLAC.DestInsuranceCompany = txtDestInsuranceCompany.Text;
            FLAC.DestInsuranceIssuedDate = txtDestInsuranceIssuedDate.Text;
            FLAC.DestInsuranceDuration = txtDestInsuranceDuration.Text;
            FLAC.NepalTotalMonthlySalary = txtNepalTotalMonthlySalary.Text;
            FLAC.DestinationTotalMonthlySalary = txtDestinationTotalMonthlySalary.Text;
            return FLAC;
        }

        /// <summary>
        /// Builds the client-behalf object from its text boxes and referral dropdown; its key is
        /// added by btnSave_Click.
        /// </summary>
        protected FLACClientBehalf MapFLACClientBehalf()
        {
            FLACClientBehalf FLAC = new FLACClientBehalf();
            FLAC.Name = txtNameBehalfVictim.Text;
            FLAC.Address = txtAddressBehalfVictim.Text;
            FLAC.Phone = txtPhoneBehalfVictim.Text;
            FLAC.Relation = txtRelationBehalfVictim.Text;
            FLAC.CaseReceivedDate = txtCaseReceivedDate.Text;
            FLAC.FromWhereCaseReferred = ddlFromWhereCaseReffered.SelectedValue;
            FLAC.FromWhereCaseReferredOther = txtFromWhereCaseRefferedOther.Text;
            return FLAC;
        }

        /// <summary>
        /// Builds the incident object. Every field is taken as text, including the date, so no date
        /// format is checked here.
        /// </summary>
        protected FLACIncidentInformation MapFLACIncidentInformation()
        {
            FLACIncidentInformation FLAC = new FLACIncidentInformation();

            FLAC.DateOfIncident = txtDateOfIncident.Text;
            FLAC.CountryOfIncident = txtCountryOfIncident.Text;
            FLAC.PlaceOfIncident = txtPlaceOfIncident.Text;
            FLAC.NatureOfCases = ddlNatureOfCases.SelectedValue;
            FLAC.ProblemFacedDetails = txtProblemFacedDetails.Text;
            FLAC.IncidentDetails = txtIncidentDetails.Text;
            FLAC.SituationCircumstancesBeforeIncident = txtSituationCircumstancesBeforeIncident.Text;
            FLAC.IncidentWitness = txtIncidentWitness.Text;
            return FLAC;
        }

        /// <summary>
        /// Builds the steps-taken object. Compensation received becomes 1 or 0, and the case status
        /// dropdown value is parsed into CompensationSolved.
        /// </summary>
        protected FLACStepsTaken MapFLACStepsTaken()
        {
            FLACStepsTaken FLAC = new FLACStepsTaken();

            FLAC.ContactedOrganization = ddlContactedOrganization.SelectedValue;
            FLAC.RespectiveInstutionResponse = txtRespectiveInstutionResponse.Text;
            FLAC.FamilyAskToDoDetails = txtFamilyAskToDoDetails.Text;
            FLAC.ICCSuportDetail = txtICCSuportDetail.Text;
            FLAC.OrganizationStepsTakenDetails = txtOrganizationStepsTakenDetails.Text;
            FLAC.CompensationReceived = Convert.ToInt32(rbCompensationReceivedYes.Checked);
            FLAC.CompensationReceivedHowMuch = txtCompensationReceivedHowMuch.Text;
            FLAC.CompensationReceivedWhen = txtCompensationReceivedWhen.Text;
            FLAC.CompensationSolved = Convert.ToInt32(ddlCaseStatus.SelectedValue);
            FLAC.FinalResult = txtFinalResult.Text;
            return FLAC;
        }

        /// <summary>
        /// Saves all six sections in one call. Each Map method returns an object without its key,
        /// so the keys stored in hidden fields on the first request are put back here. Those fields
        /// must hold numbers, as they do when the page was opened with an ID.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            FLACProfiles FLACp = MapFLACProfile();
            // UpdatedBy comes from the signed-in user, not from the form.
            FLACp.UpdatedBy = UserAuthentication.GetUserId(Page);
            FLACp.FLACProfileID = Convert.ToInt32(hfFLACProfileID.Value);

            FLACRecruitmentProcess flacrp = MapFLACRecruitmentProcess();
            flacrp.RecruitmentProcessID = Convert.ToInt32(hfRecruitmentProcessID.Value);

            FLACEmploymentInformation flaceminfo = MapFLACEmploymentInformation();
            flaceminfo.EmploymentInformationID = Convert.ToInt32(hfEmploymentInformationID.Value);

            FLACClientBehalf flaccb = MapFLACClientBehalf();
            flaccb.FLACClientBehalfID = Convert.ToInt32(hfFLACClientBehalfID.Value);

            FLACIncidentInformation flacincinfo = MapFLACIncidentInformation();
            flacincinfo.FLACIncidentInformationID = Convert.ToInt32(hfFLACIncidentInformationID.Value);

            FLACStepsTaken flacsteptaken = MapFLACStepsTaken();
            flacsteptaken.FLACStepsTakenID = Convert.ToInt32(hfFLACStepsTakenID.Value);

            FLACProfileBO.UpdateFLACProfileContractIssue(FLACp, flacrp, flaceminfo, flaccb, flacincinfo, flacsteptaken);
            // Redirect ends this request and sends the browser to the FLAC index, with the
            // contract-issue fragment in the URL.
            Response.Redirect("~/FLAC/Index.aspx#contract-issue");
        }
    }
}
