/*
 * Runs an edit form for a stored case record that is split into six sections: profile,
 * recruitment, employment, client-behalf, incident and steps taken. On the first request,
 * Page_Load fills the dropdowns from the business layer and then reads each section by the ID in
 * the query string. Each section's record key goes into a hidden field, and its values go into the
 * controls. On save, the Map methods read the controls back into new objects, the hidden-field
 * keys are attached, and all sections go to one update call before the browser is sent back to the
 * case list. The region radio list depends on the chosen ethnicity and is re-hidden on every
 * postback.
 */
using BelvaNor.Business;
using BelvaNor.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BelvaNor.Web.FLAC.Jailed
{
    public partial class Edit : System.Web.UI.Page
    {
        /// <summary>
        /// The dropdowns are bound before any section loads because each loader sets SelectedValue
        /// to a stored ID, and that value has to match an item that is already bound. Bound items
        /// and values survive postbacks in view state, so none of this setup runs again on a
        /// postback.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                LoadOptions();
                // Without an ID the form opens empty, and every hidden key field stays blank.
                if (!string.IsNullOrEmpty(Request.QueryString.Get("ID")))
                {
                    // Convert.ToInt32 throws on text that is not a number, so a malformed ID fails
                    // the request before any section loads.
                    int FLACProfileID = Convert.ToInt32(Request.QueryString.Get("ID"));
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
                LoadValidRegions(Convert.ToInt32(this.ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Binds every lookup dropdown to its ID column and display-text column. The values must
        /// line up with the IDs the loaders and mappers convert, for example CountryID to
        /// DestinationCountryID. The first argument to each GetAll differs by list, and its effect
        /// lies in the business layer.
        /// </summary>
        protected void LoadOptions()
        {
            this.ddlDestinationCountry.DataSource = CountriesBO.GetAll(true);
            this.ddlDestinationCountry.DataValueField = "CountryID";
            this.ddlDestinationCountry.DataTextField = "CountryName";
            this.ddlDestinationCountry.DataBind();
            this.ddlDistrict.DataSource = DistrictBO.GetAll(true);
            this.ddlDistrict.DataValueField = "DistrictID";
            this.ddlDistrict.DataTextField = "DistrictName";
            this.ddlDistrict.DataBind();
            this.ddlEthnicity.DataSource = EthnicityBO.GetAll(true, "");
            this.ddlEthnicity.DataValueField = "EthnicityID";
            this.ddlEthnicity.DataTextField = "EthnicityName";
            this.ddlEthnicity.DataBind();
            this.ddlEducationStatus.DataSource = EducationalStatusBO.GetAll(true);
            this.ddlEducationStatus.DataValueField = "EducationalStatusID";
            this.ddlEducationStatus.DataTextField = "EducationalStatusDesc";
            this.ddlEducationStatus.DataBind();
            this.ddlMaritalStatus.DataSource = MaritalStatusBO.GetAll(true);
            this.ddlMaritalStatus.DataValueField = "MaritalStatusID";
            this.ddlMaritalStatus.DataTextField = "MaritalStatusDesc";
            this.ddlMaritalStatus.DataBind();
            this.ddlPredepartureCost.DataSource = PreDepartureCostRangeBO.GetAll(false);
            this.ddlPredepartureCost.DataValueField = "PreDepartureCostRangeID";
            this.ddlPredepartureCost.DataTextField = "PreDepartureCostRangeDesc";
            this.ddlPredepartureCost.DataBind();
            this.ddlDepartureRoute.DataSource = DepartureRouteBO.GetAll(false);
            this.ddlDepartureRoute.DataValueField = "DepartureRouteID";
            this.ddlDepartureRoute.DataTextField = "DepartureRouteName";
            this.ddlDepartureRoute.DataBind();
        }

        /// <summary>
        /// Fills the person-level fields and keeps the profile ID for btnSave_Click. The order of
        /// steps matters: the region radio items are bound first, hidden for the ethnicity, then
        /// the matching item is selected, and the VDC list is bound for the district before its
        /// value is set.
        /// </summary>
        private void LoadFLACProfile(int FLACProfileID)
        {
            this.hfFLACProfileID.Value = FLACProfileID.ToString();
            // The radio list must have items before LoadValidRegions can mark them and before the
            // stored region can be matched below.
            LoadGeoBasedEthnicity();
            FLACProfiles FLACProfile = FLACProfileBO.GetFLACProfile(FLACProfileID);

            this.txtCaseNumber.Text = FLACProfile.CaseNumber;
            this.ddlDestinationCountry.SelectedValue = FLACProfile.DestinationCountryID.ToString();
            this.ddlCaseType.SelectedValue = FLACProfile.CaseType;
            this.txtNoMaleGroup.Text = FLACProfile.NoMaleGroup.ToString();
            this.txtNoFemaleGroup.Text = FLACProfile.NoFemaleGroup.ToString();
            this.txtNoOtherGroup.Text = FLACProfile.NoOtherGroup.ToString();
            this.txtFullName.Text = FLACProfile.FullName;
            this.txtAge.Text = FLACProfile.Age;
            this.ddlGender.SelectedValue = FLACProfile.Gender;
            this.txtAddress.Text = FLACProfile.Address;
            this.txtContactNumber.Text = FLACProfile.ContactNumber;
            this.ddlDistrict.SelectedValue = FLACProfile.DistrictID.ToString();
            this.txtWardNo.Text = FLACProfile.Ward;
            this.txtPassportNumber.Text = FLACProfile.PassportNumber;
            this.txtCitizenshipNumber.Text = FLACProfile.CitizenshipNumber;
            this.ddlMaritalStatus.SelectedValue = FLACProfile.MaritalStatusID.ToString();
            this.ddlEducationStatus.SelectedValue = FLACProfile.EducationStatusID.ToString();
            this.ddlEthnicity.SelectedValue = FLACProfile.EthnicityID.ToString();
            LoadValidRegions(Convert.ToInt32(FLACProfile.EthnicityID));
            // The VDC list depends on the district, so it is rebound here before the stored VDC is
            // selected. Otherwise the VDC ID might not exist in the list.
            LoadVDC(FLACProfile.DistrictID);
            this.ddlVDC.SelectedValue = FLACProfile.VDCID.ToString();
            string ValidRegion = FLACProfile.ValidRegion;
            // ValidRegion is compared as text against each radio item's value, and only the first
            // match is selected. An empty value, or one with no match, leaves nothing selected,
            // which MapFLACProfile later saves as "0".
            if (!string.IsNullOrEmpty(ValidRegion))
            {
                for (int i = 0; i < this.rbValidRegions.Items.Count; i++)
                {
                    if (this.rbValidRegions.Items[i].Value == ValidRegion)
                    {
                        this.rbValidRegions.Items[i].Selected = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the recruitment section for the profile and keeps its own record key in a hidden
        /// field, so the update writes to the same row.
        /// </summary>
        private void LoadFLACRecruitmentProcess(int FLACProfileID)
        {
            FLACRecruitmentProcess FLACRecruitmentProcess = FLACProfileBO.GetFLACRecruitmentProcess(FLACProfileID);

            this.hfRecruitmentProcessID.Value = FLACRecruitmentProcess.RecruitmentProcessID.ToString();
            this.ddlRecruitmentProcessType.SelectedValue = FLACRecruitmentProcess.RecruitmentProcessType;
            this.txtAgencyDetails.Text = FLACRecruitmentProcess.AgencyDetails;
            this.txtAgentName.Text = FLACRecruitmentProcess.AgentName;
            this.txtAgentContactNumber.Text = FLACRecruitmentProcess.AgentContactNumber;
            this.ddlPredepartureCost.SelectedValue = FLACRecruitmentProcess.PreDepartureCostRangeID.ToString();
            this.txtDepartureDate.Text = FLACRecruitmentProcess.DepartureDate;
            this.ddlDepartureRoute.SelectedValue = FLACRecruitmentProcess.DepartureRouteID.ToString();
            this.txtDepartureRouteOther.Text = FLACRecruitmentProcess.DepartureRouteOther;
        }

        /// <summary>
        /// Loads employment details. Several yes/no pairs are stored as integers and shown as two
        /// radio buttons, so exactly one button in each pair ends up checked.
        /// </summary>
        private void LoadFLACEmploymentInformation(int FLACProfileID)
        {
            FLACEmploymentInformation FLACEmploymentInformation = FLACProfileBO.GetFLACEmploymentInformation(FLACProfileID);

            this.hfEmploymentInformationID.Value = FLACEmploymentInformation.EmploymentInformationID.ToString();
            this.txtCompanyName.Text = FLACEmploymentInformation.CompanyName;
            this.txtComapnyAddress.Text = FLACEmploymentInformation.CompanyAddress;
            this.txtCompanyPhoneNumber.Text = FLACEmploymentInformation.CompanyPhoneNumber;
            this.txtCompanyFaxNumber.Text = FLACEmploymentInformation.CompanyFaxNumber;
            // Any value other than "Indoor" or "Outdoor", including null, checks Semi.
            // MapFLACProfile-side saving writes "Semi" back, so a record with an unexpected value
            // is normalised on its next save.
            if (FLACEmploymentInformation.WorkingEnvironment == "Indoor")
            {
                this.rbWEIndoor.Checked = true;
            }
            else if (FLACEmploymentInformation.WorkingEnvironment == "Outdoor")
            {
                this.rbWEOutdoor.Checked = true;
            }
            else
            {
                this.rbWESemi.Checked = true;
            }
            // Only the value 1 counts as yes here. A stored 2 would show No, while the
            // Convert.ToBoolean pairs below treat any nonzero value, such as 2, as yes. Saving
            // writes back only 1 or 0.
            if (FLACEmploymentInformation.ContractSignedDestinationCountry == 1)
            {
                this.rbContractSignedDestinationCountryYes.Checked = true;
            }
            else
            {
                this.rbContractSignedDestinationCountryNo.Checked = true;
            }
            this.txtHowContractDifferentFromSigned.Text = FLACEmploymentInformation.HowContractDifferentFromSigned;
            if (FLACEmploymentInformation.ContractSignedNepal == 1)
            {
                this.rbContractSignedNepalYes.Checked = true;
            }
            else
            {
                this.rbContractSignedNepalNo.Checked = true;
            }
            // Convert.ToBoolean on a number is true for any nonzero value, so 0 checks No and
            // every other value checks Yes. The second line keeps the pair mutually exclusive.
            this.rbCopyOfContractSignedDestYes.Checked = Convert.ToBoolean(FLACEmploymentInformation.CopyOfContractSignedDest);
            this.rbCopyOfContractSignedDestNo.Checked = !Convert.ToBoolean(FLACEmploymentInformation.CopyOfContractSignedDest);
            this.txtNepalJobPosition.Text = FLACEmploymentInformation.NepalJobPosition;
            this.txtNepalBasicWages.Text = FLACEmploymentInformation.NepalBasicWages;
            this.txtNepalOvertimeWages.Text = FLACEmploymentInformation.NepalOvertimeWages;
            this.txtNepalBasicWorkingHours.Text = FLACEmploymentInformation.NepalBasicWorkingHours;
            this.txtNepalRestWorkingHours.Text = FLACEmploymentInformation.NepalRestWorkingHours;
            this.txtNepalWorkingDaysPerWeek.Text = FLACEmploymentInformation.NepalWorkingDaysPerWeek;

            this.txtDestinationJobPosition.Text = FLACEmploymentInformation.DestinationJobPosition;
            this.txtDestinationBasicWages.Text = FLACEmploymentInformation.DestinationBasicWages;
            this.txtDestinationOvertimeWages.Text = FLACEmploymentInformation.DestinationOvertimeWages;
            this.txtDestinationBasicWorkingHours.Text = FLACEmploymentInformation.DestinationBasicWorkingHours;
            this.txtDestinationRestWorkingHours.Text = FLACEmploymentInformation.DestinationRestWorkingHours;
            this.txtDestinationWorkingDaysPerWeek.Text = FLACEmploymentInformation.DestinationWorkingDaysPerWeek;
            this.ddlPaymentMode.SelectedValue = FLACEmploymentInformation.PaymentMode;
            this.txtPaymentModeOther.Text = FLACEmploymentInformation.PaymentModeOther;
            // Documented is stored as 1, and any other value shows as undocumented.
            // MapFLACEmploymentInformation writes the Documented button's state back as 1 or 0.
            if (FLACEmploymentInformation.NepalMigrationStatus == 1)
            {
                this.rbMigrationNepalDocumented.Checked = true;
            }
            else
            {
                this.rbMigrationNepalUnDocumented.Checked = true;
            }
            if (FLACEmploymentInformation.DestinationMigrationStatus == 1)
            {
                this.rbMigrationDestinationDocumented.Checked = true;
            }
            else
            {
                this.rbMigrationDestinationUnDocumented.Checked = true;
            }
            this.rbDestInsuranceYes.Checked = Convert.ToBoolean(FLACEmploymentInformation.DestinationInsurance);
            this.rbDestInsuranceNo.Checked = !Convert.ToBoolean(FLACEmploymentInformation.DestinationInsurance);
            this.txtDestInsuranceCompany.Text = FLACEmploymentInformation.DestInsuranceCompany;
            this.txtDestInsuranceIssuedDate.Text = FLACEmploymentInformation.DestInsuranceIssuedDate;
            this.txtDestInsuranceDuration.Text = FLACEmploymentInformation.DestInsuranceDuration;
            this.txtNepalTotalMonthlySalary.Text = FLACEmploymentInformation.NepalTotalMonthlySalary;
            this.txtDestinationTotalMonthlySalary.Text = FLACEmploymentInformation.DestinationTotalMonthlySalary;
        }

        /// <summary>
        /// Loads the details of the person acting for the client and keeps that record's key for
        /// the update.
        /// </summary>
        private void LoadFLACClientBehalf(int FLACProfileID)
        {
            FLACClientBehalf FLACClientBehalf = FLACProfileBO.GetFLACClientBehalf(FLACProfileID);

            this.hfFLACClientBehalfID.Value = FLACClientBehalf.FLACClientBehalfID.ToString();
            this.txtNameBehalfVictim.Text = FLACClientBehalf.Name;
            this.txtAddressBehalfVictim.Text = FLACClientBehalf.Address;
            this.txtPhoneBehalfVictim.Text = FLACClientBehalf.Phone;
            this.txtRelationBehalfVictim.Text = FLACClientBehalf.Relation;
            this.txtCaseReceivedDate.Text = FLACClientBehalf.CaseReceivedDate;
            this.ddlFromWhereCaseReffered.SelectedValue = FLACClientBehalf.FromWhereCaseReferred;
        }

        /// <summary>
        /// Loads the incident and detention details, keeping that record's key for the update.
        /// </summary>
        private void LoadFLACIncidentInformation(int FLACProfileID)
        {
            FLACIncidentInformation FLACIncidentInformation = FLACProfileBO.GetFLACIncidentInformation(FLACProfileID);

            this.hfFLACIncidentInformationID.Value = FLACIncidentInformation.FLACIncidentInformationID.ToString();
            this.txtDateOfIncident.Text = FLACIncidentInformation.DateOfIncident;
            this.txtCountryOfIncident.Text = FLACIncidentInformation.CountryOfIncident;
            this.txtPlaceOfIncident.Text = FLACIncidentInformation.PlaceOfIncident;
            this.ddlNatureOfCases.SelectedValue = FLACIncidentInformation.NatureOfCases;
            this.txtProblemFacedDetails.Text = FLACIncidentInformation.ProblemFacedDetails;
            this.txtIncidentDetails.Text = FLACIncidentInformation.IncidentDetails;
            this.txtSituationCircumstancesBeforeIncident.Text = FLACIncidentInformation.SituationCircumstancesBeforeIncident;
            this.txtNameAddressJailDeportationCenter.Text = FLACIncidentInformation.NameAddressJailDeportationCenter;
            this.txtJDBodyNumber.Text = FLACIncidentInformation.JDBodyNumber;
            this.txtJailedDeportationCenterSince.Text = FLACIncidentInformation.JailedDeportationCenterSince;
            this.txtJDSeekingSupportFor.Text = FLACIncidentInformation.JDSeekingSupportFor;
        }

        /// <summary>
        /// Loads the follow-up actions and outcome, keeping that record's key for the update.
        /// </summary>
        private void LoadFLACStepsTaken(int FLACProfileID)
        {
            FLACStepsTaken FLACStepsTaken = FLACProfileBO.GetFLACStepsTaken(FLACProfileID);
            this.hfFLACStepsTakenID.Value = FLACStepsTaken.FLACStepsTakenID.ToString();
            this.ddlWhoReferredCase.SelectedValue = FLACStepsTaken.WhoReferredCase;
            this.txtWhoReferredCaseOther.Text = FLACStepsTaken.WhoReferredCaseOther;
            this.ddlContactedOrganization.SelectedValue = FLACStepsTaken.ContactedOrganization;
            this.txtOtherSupportReactionDetail.Text = FLACStepsTaken.OtherSupportReactionDetail;
            this.txtICCSuportDetail.Text = FLACStepsTaken.ICCSuportDetail;
            this.txtWithAgentRecruitmentAgent.Text = FLACStepsTaken.WithAgentRecruitmentAgent;
            this.txtWithFEPB.Text = FLACStepsTaken.WithFEPB;
            this.txtWithNRN.Text = FLACStepsTaken.WithNRN;
            this.txtWithConsular.Text = FLACStepsTaken.WithConsular;
            this.txtWithPNCC.Text = FLACStepsTaken.WithPNCC;
            this.txtWithICC.Text = FLACStepsTaken.WithICC;
            this.txtWithEmbassy.Text = FLACStepsTaken.WithEmbassy;
            this.txtWithOthers.Text = FLACStepsTaken.WithOthers;
            // The stored number is turned into text to match a case-status item value, and
            // MapFLACStepsTaken converts the selected value back to an integer.
            this.ddlCaseStatus.SelectedValue = FLACStepsTaken.CompensationSolved.ToString();
            this.txtFinalResult.Text = FLACStepsTaken.FinalResult;
        }

        /// <summary>
        /// Rebinds the VDC list whenever the district changes, so only VDCs of the new district can
        /// be picked. An empty selection leaves the old list in place.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.ddlDistrict.SelectedValue))
            {
                LoadVDC(Convert.ToInt32(this.ddlDistrict.SelectedValue));
            }
        }

        /// <summary>
        /// Binding replaces the whole item list, so any earlier VDC selection is dropped and the
        /// first item becomes current.
        /// </summary>
        private void LoadVDC(int DistrictID)
        {
            this.ddlVDC.DataSource = VDCBO.GetAllByDistrictID(DistrictID, true);
            this.ddlVDC.DataValueField = "VDCID";
            this.ddlVDC.DataTextField = "VDCName";
            this.ddlVDC.DataBind();
        }

        /// <summary>
        /// Rebinding the radio list first clears the old items and their hidden marks. The regions
        /// are then hidden again for the new ethnicity, and an empty selection leaves every item
        /// visible.
        /// </summary>
        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGeoBasedEthnicity();
            if (!string.IsNullOrEmpty(this.ddlEthnicity.SelectedValue))
            {
                LoadValidRegions(Convert.ToInt32(this.ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Fills the region radio list with every geography-based ethnicity option. Binding
        /// replaces existing items, so it also clears any selection and item attributes.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            this.rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            this.rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            this.rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            this.rbValidRegions.DataBind();
        }

        /// <summary>
        /// Hides radio items that do not apply to the given ethnicity by adding a hidden attribute
        /// to each one. Items stay in the list, so a hidden item can still be selected and saved.
        /// If no valid regions come back, every item is hidden.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            List<int> SelectValidRegionForEthnicity = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            if (SelectValidRegionForEthnicity.Count <= 0)
            {
                for (int i = 0; i < this.rbValidRegions.Items.Count; i++)
                {
                    this.rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            }
            else
            {
                // Example: items with values 1, 2 and 3, and valid regions [2], add indices 0 and
                // 2 to list, so only the item with value 2 stays visible.
                for (int j = 0; j < this.rbValidRegions.Items.Count; j++)
                {
                    // Item values are parsed as integers for the comparison, so a non-numeric item
                    // value would throw here.
                    if (!SelectValidRegionForEthnicity.Exists(region => region == Convert.ToInt32(this.rbValidRegions.Items[j].Value)))
                    {
                        this.list.Add(j);
                    }
                }
                // list holds item positions, not values. It is a field, so positions collected by
                // an earlier call in the same request are hidden again as well.
                foreach (int item in this.list)
                {
                    this.rbValidRegions.Items[item].Attributes.Add("hidden", "hidden");
                }
            }
        }

        /// <summary>
        /// Collects the item indices that LoadValidRegions hides. A new page object is created for
        /// each request, so the list starts empty every time.
        /// </summary>
        public List<int> list = new List<int>();
        /// <summary>
        /// Builds a new profile from the controls without an ID or updater. btnSave_Click adds
        /// those from the hidden field and the signed-in user.
        /// </summary>
        protected FLACProfiles MapFLACProfile()
        {
            FLACProfiles objFLACProfiles = new FLACProfiles();
            objFLACProfiles.CaseNumber = this.txtCaseNumber.Text;
            objFLACProfiles.DestinationCountryID = Convert.ToInt32(this.ddlDestinationCountry.SelectedValue);
            objFLACProfiles.CaseType = this.ddlCaseType.SelectedValue;
            // The three group counts are optional. Text that does not parse leaves that count as
            // the new object has it, instead of stopping the save.
            try
            {
                objFLACProfiles.NoMaleGroup = Convert.ToInt32(this.txtNoMaleGroup.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                objFLACProfiles.NoFemaleGroup = Convert.ToInt32(this.txtNoFemaleGroup.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                objFLACProfiles.NoOtherGroup = Convert.ToInt32(this.txtNoOtherGroup.Text);
            }
            catch (Exception)
            {
            }
            objFLACProfiles.FullName = this.txtFullName.Text;
            objFLACProfiles.Age = this.txtAge.Text;
            objFLACProfiles.Gender = this.ddlGender.SelectedValue;
            objFLACProfiles.Address = this.txtAddress.Text;
            objFLACProfiles.ContactNumber = this.txtContactNumber.Text;
            // These dropdown values go through Convert.ToInt32, so an empty selected value throws
            // and aborts the save.
            objFLACProfiles.DistrictID = Convert.ToInt32(this.ddlDistrict.SelectedValue);
            objFLACProfiles.VDCID = Convert.ToInt32(this.ddlVDC.SelectedValue);
            objFLACProfiles.Ward = this.txtWardNo.Text;
            objFLACProfiles.PassportNumber = this.txtPassportNumber.Text;
            objFLACProfiles.CitizenshipNumber = this.txtCitizenshipNumber.Text;
            objFLACProfiles.EducationStatusID = Convert.ToInt32(this.ddlEducationStatus.SelectedValue);
            objFLACProfiles.MaritalStatusID = Convert.ToInt32(this.ddlMaritalStatus.SelectedValue);
            objFLACProfiles.EthnicityID = Convert.ToInt32(this.ddlEthnicity.SelectedValue);
            // "0" means no region was selected. Otherwise the value of the first selected radio
            // item is used, and a radio list allows only one selection.
            objFLACProfiles.ValidRegion = "0";
            for (int i = 0; i < this.rbValidRegions.Items.Count; i++)
            {
                if (this.rbValidRegions.Items[i].Selected)
                {
                    objFLACProfiles.ValidRegion = this.rbValidRegions.Items[i].Value;
                    break;
                }
            }

            return objFLACProfiles;
        }

        /// <summary>
        /// Reads the recruitment fields back, with the route and cost range converted to integer
        /// IDs. The record key is added by btnSave_Click.
        /// </summary>
        protected FLACRecruitmentProcess MapFLACRecruitmentProcess()
        {
            return new FLACRecruitmentProcess
            {
                RecruitmentProcessType = this.ddlRecruitmentProcessType.SelectedValue,
                AgencyDetails = this.txtAgencyDetails.Text,
                AgentName = this.txtAgentName.Text,
                AgentContactNumber = this.txtAgentContactNumber.Text,
                PreDepartureCostRangeID = Convert.ToInt32(this.ddlPredepartureCost.SelectedValue),
                DepartureDate = this.txtDepartureDate.Text,
                DepartureRouteID = Convert.ToInt32(this.ddlDepartureRoute.SelectedValue),
                DepartureRouteOther = this.txtDepartureRouteOther.Text
            };
        }

        /// <summary>
        /// Turns each yes/no radio pair back into 1 or 0 through Convert.ToInt32 on the Yes (or
        /// Documented) button alone. If neither button is checked, the result is 0.
        /// </summary>
        protected FLACEmploymentInformation MapFLACEmploymentInformation()
        {
            FLACEmploymentInformation objFLACEmploymentInformation = new FLACEmploymentInformation();
            objFLACEmploymentInformation.CompanyName = this.txtCompanyName.Text;
            objFLACEmploymentInformation.CompanyAddress = this.txtComapnyAddress.Text;
            objFLACEmploymentInformation.CompanyPhoneNumber = this.txtCompanyPhoneNumber.Text;
            objFLACEmploymentInformation.CompanyFaxNumber = this.txtCompanyFaxNumber.Text;
            // Mirrors the loader: if neither Indoor nor Outdoor is checked, "Semi" is written,
            // even when no button was checked at all.
            if (this.rbWEIndoor.Checked)
            {
                objFLACEmploymentInformation.WorkingEnvironment = "Indoor";
            }
            else if (this.rbWEOutdoor.Checked)
            {
                objFLACEmploymentInformation.WorkingEnvironment = "Outdoor";
            }
            else
            {
                objFLACEmploymentInformation.WorkingEnvironment = "Semi";
            }
            objFLACEmploymentInformation.ContractSignedDestinationCountry = Convert.ToInt32(this.rbContractSignedDestinationCountryYes.Checked);
            objFLACEmploymentInformation.HowContractDifferentFromSigned = this.txtHowContractDifferentFromSigned.Text;
            objFLACEmploymentInformation.ContractSignedNepal = Convert.ToInt32(this.rbContractSignedNepalYes.Checked);
            objFLACEmploymentInformation.CopyOfContractSignedDest = Convert.ToInt32(this.rbCopyOfContractSignedDestYes.Checked);
            objFLACEmploymentInformation.NepalJobPosition = this.txtNepalJobPosition.Text;
            objFLACEmploymentInformation.NepalBasicWages = this.txtNepalBasicWages.Text;
            objFLACEmploymentInformation.NepalOvertimeWages = this.txtNepalOvertimeWages.Text;
            objFLACEmploymentInformation.NepalBasicWorkingHours = this.txtNepalBasicWorkingHours.Text;
            objFLACEmploymentInformation.NepalRestWorkingHours = this.txtNepalRestWorkingHours.Text;
            objFLACEmploymentInformation.NepalWorkingDaysPerWeek = this.txtNepalWorkingDaysPerWeek.Text;
            objFLACEmploymentInformation.DestinationJobPosition = this.txtDestinationJobPosition.Text;
            objFLACEmploymentInformation.DestinationBasicWages = this.txtDestinationBasicWages.Text;
            objFLACEmploymentInformation.DestinationOvertimeWages = this.txtDestinationOvertimeWages.Text;
            objFLACEmploymentInformation.DestinationBasicWorkingHours = this.txtDestinationBasicWorkingHours.Text;
            objFLACEmploymentInformation.DestinationRestWorkingHours = this.txtDestinationRestWorkingHours.Text;
            objFLACEmploymentInformation.DestinationWorkingDaysPerWeek = this.txtDestinationWorkingDaysPerWeek.Text;
            objFLACEmploymentInformation.PaymentMode = this.ddlPaymentMode.SelectedValue;
            objFLACEmploymentInformation.PaymentModeOther = this.txtPaymentModeOther.Text;
            objFLACEmploymentInformation.NepalMigrationStatus = Convert.ToInt32(this.rbMigrationNepalDocumented.Checked);
            objFLACEmploymentInformation.DestinationMigrationStatus = Convert.ToInt32(this.rbMigrationDestinationDocumented.Checked);
            objFLACEmploymentInformation.DestinationInsurance = Convert.ToInt32(this.rbDestInsuranceYes.Checked);
            objFLACEmploymentInformation.DestInsuranceCompany = this.txtDestInsuranceCompany.Text;
            objFLACEmploymentInformation.DestInsuranceIssuedDate = this.txtDestInsuranceIssuedDate.Text;
            objFLACEmploymentInformation.DestInsuranceDuration = this.txtDestInsuranceDuration.Text;
            objFLACEmploymentInformation.NepalTotalMonthlySalary = this.txtNepalTotalMonthlySalary.Text;
            objFLACEmploymentInformation.DestinationTotalMonthlySalary = this.txtDestinationTotalMonthlySalary.Text;
            return objFLACEmploymentInformation;
        }

        /// <summary>
        /// Reads the client-behalf fields back. The record key is added by btnSave_Click.
        /// </summary>
        protected FLACClientBehalf MapFLACClientBehalf()
        {
            return new FLACClientBehalf
            {
                Name = this.txtNameBehalfVictim.Text,
                Address = this.txtAddressBehalfVictim.Text,
                Phone = this.txtPhoneBehalfVictim.Text,
                Relation = this.txtRelationBehalfVictim.Text,
                CaseReceivedDate = this.txtCaseReceivedDate.Text,
                FromWhereCaseReferred = this.ddlFromWhereCaseReffered.SelectedValue
            };
        }

        /// <summary>
        /// Reads the incident fields back as plain text. Dates stay as entered, with no parsing.
        /// </summary>
        protected FLACIncidentInformation MapFLACIncidentInformation()
        {
            return new FLACIncidentInformation
            {
                DateOfIncident = this.txtDateOfIncident.Text,
                CountryOfIncident = this.txtCountryOfIncident.Text,
                PlaceOfIncident = this.txtPlaceOfIncident.Text,
                NatureOfCases = this.ddlNatureOfCases.SelectedValue,
                ProblemFacedDetails = this.txtProblemFacedDetails.Text,
                IncidentDetails = this.txtIncidentDetails.Text,
                SituationCircumstancesBeforeIncident = this.txtSituationCircumstancesBeforeIncident.Text,
                NameAddressJailDeportationCenter = this.txtNameAddressJailDeportationCenter.Text,
                JDBodyNumber = this.txtJDBodyNumber.Text,
                JailedDeportationCenterSince = this.txtJailedDeportationCenterSince.Text,
                JDSeekingSupportFor = this.txtJDSeekingSupportFor.Text
            };
        }

        /// <summary>
        /// Reads the steps-taken fields back. The case status is converted to the integer stored in
        /// CompensationSolved.
        /// </summary>
        protected FLACStepsTaken MapFLACStepsTaken()
        {
            return new FLACStepsTaken
            {
                WhoReferredCase = this.ddlWhoReferredCase.SelectedValue,
                WhoReferredCaseOther = this.txtWhoReferredCaseOther.Text,
                ContactedOrganization = this.ddlContactedOrganization.SelectedValue,
                OtherSupportReactionDetail = this.txtOtherSupportReactionDetail.Text,
                ICCSuportDetail = this.txtICCSuportDetail.Text,
                WithAgentRecruitmentAgent = this.txtWithAgentRecruitmentAgent.Text,
                WithFEPB = this.txtWithFEPB.Text,
                WithNRN = this.txtWithNRN.Text,
                WithConsular = this.txtWithConsular.Text,
                WithPNCC = this.txtWithPNCC.Text,
                WithICC = this.txtWithICC.Text,
                WithEmbassy = this.txtWithEmbassy.Text,
                WithOthers = this.txtWithOthers.Text,
                CompensationSolved = Convert.ToInt32(this.ddlCaseStatus.SelectedValue),
                FinalResult = this.txtFinalResult.Text
            };
        }

        /// <summary>
        /// Each section is mapped from the controls, then joined to its stored row through the
        /// hidden-field key that was written on the first load. A save therefore needs the page to
        /// have been opened with an ID, because an empty key makes Convert.ToInt32 throw before
        /// anything is written.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            FLACProfiles objFLACProfiles = MapFLACProfile();
            // The user ID comes from the current page's authentication and is recorded as the
            // updater.
            objFLACProfiles.UpdatedBy = new int?(UserAuthentication.GetUserId(Page));
            objFLACProfiles.FLACProfileID = Convert.ToInt32(this.hfFLACProfileID.Value);

            FLACRecruitmentProcess objFLACRecruitmentProcess = MapFLACRecruitmentProcess();
            objFLACRecruitmentProcess.RecruitmentProcessID = Convert.ToInt32(this.hfRecruitmentProcessID.Value);

            FLACEmploymentInformation objFLACEmploymentInformation = MapFLACEmploymentInformation();
            objFLACEmploymentInformation.EmploymentInformationID = Convert.ToInt32(this.hfEmploymentInformationID.Value);

            FLACClientBehalf objFLACClientBehalf = MapFLACClientBehalf();
            objFLACClientBehalf.FLACClientBehalfID = Convert.ToInt32(this.hfFLACClientBehalfID.Value);

            FLACIncidentInformation objFLACIncidentInformation = MapFLACIncidentInformation();
            objFLACIncidentInformation.FLACIncidentInformationID = Convert.ToInt32(this.hfFLACIncidentInformationID.Value);

            FLACStepsTaken objFLACStepsTaken = MapFLACStepsTaken();
            objFLACStepsTaken.FLACStepsTakenID = Convert.ToInt32(this.hfFLACStepsTakenID.Value);

            // All sections are sent in a single call. No medical compensation section is mapped on
            // this form, so null is passed in its place.
            FLACProfileBO.UpdateFLACProfile(objFLACProfiles, objFLACRecruitmentProcess,
                objFLACEmploymentInformation, objFLACClientBehalf, objFLACIncidentInformation,
                (FLACMedicalCompensationInformation)null, objFLACStepsTaken);

            // The redirect runs only after the update call returns. Its anchor opens the index at
            // the jailed section.
            Response.Redirect("~/FLAC/Index.aspx#jailed");
        }
    }
}
