/*
 * Builds the web form for recording a jailed case and saves it. On first load, LoadOptions fills
 * the lookup dropdowns. Later postbacks refill the dependent lists: the VDC list follows the
 * chosen district, and the region radio list follows the chosen ethnicity, with regions that do
 * not apply hidden. On save, each Map method copies one section of form controls into its own DTO,
 * and btnSave_Click passes the profile and those sections to FLACProfileBO in one insert call,
 * then redirects to the case index.
 */
using BelvaNor.Business;
using BelvaNor.DTO;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace BelvaNor.Web.FLAC.Jailed
{
    public partial class Add : System.Web.UI.Page
    {

        /// <summary>
        /// Runs on every request before postback events such as the dropdown handlers and
        /// btnSave_Click, so on a postback the region hiding below is already in place when those
        /// handlers run.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Items bound to the dropdowns are kept in view state, so binding them once on the
                // first request is enough for later postbacks.
                LoadOptions();
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }
        /// <summary>
        /// Binds each lookup dropdown to its business-object list, naming the DTO property that
        /// supplies the posted value and the one that supplies the visible text.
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
            // These two lists call GetAll with false, where the lists above pass true.
            ddlPredepartureCost.DataSource = PreDepartureCostRangeBO.GetAll(false);
            ddlPredepartureCost.DataValueField = "PreDepartureCostRangeID";
            ddlPredepartureCost.DataTextField = "PreDepartureCostRangeDesc";
            ddlPredepartureCost.DataBind();
            ddlDepartureRoute.DataSource = DepartureRouteBO.GetAll(false);
            ddlDepartureRoute.DataValueField = "DepartureRouteID";
            ddlDepartureRoute.DataTextField = "DepartureRouteName";
            ddlDepartureRoute.DataBind();
        }
        /// <summary>
        /// Refills the VDC dropdown with the entries of the chosen district. When the district
        /// value is empty the handler does nothing, so the VDC entries bound earlier stay.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                var DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
                // DataBind replaces the old items, so a VDC chosen under another district is
                // dropped.
                ddlVDC.DataSource = VDCBO.GetAllByDistrictID(DistrictID, true);
                ddlVDC.DataValueField = "VDCID";
                ddlVDC.DataTextField = "VDCName";
                ddlVDC.DataBind();
            }
        }
        /// <summary>
        /// Rebuilds the region radio list before hiding entries, because rebinding discards the old
        /// items and their attributes. With an empty ethnicity value, the fresh list is left with
        /// every region shown.
        /// </summary>
        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGeoBasedEthnicity();
            if (!string.IsNullOrEmpty(ddlEthnicity.SelectedValue))
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
        }
        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }
        /// <summary>
        /// Indices of region items hidden by LoadValidRegions. As an instance field it starts empty
        /// on each request, and every call within that request adds to it without clearing it.
        /// </summary>
        public List<int> list = new List<int>();
        /// <summary>
        /// Hides region items that are not valid for the given ethnicity by adding a hidden
        /// attribute to each one.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            List<int> lst = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            // An empty result means no region fits, so the else branch hides every item.
            if (lst.Count > 0)
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    // Example: with valid IDs {2, 3} and item values 1, 2, 3, only index 0 (value
                    // 1) is recorded and later hidden.
                    if (!lst.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[i].Value)))
                    {
                        list.Add(i);
                    }
                }
                foreach (int index in list)
                {
                    rbValidRegions.Items[index].Attributes.Add("hidden", "hidden");
                }
            }
            else
            {
                for (int index = 0; index < rbValidRegions.Items.Count; index++)
                {
                    rbValidRegions.Items[index].Attributes.Add("hidden", "hidden");
                }
            }
        }
        /// <summary>
        /// Copies the personal section of the form into a new FLACProfiles. Dropdown values go
        /// through Convert.ToInt32, which throws on an empty or non-numeric string, so those lists
        /// need numeric selections when the form is saved.
        /// </summary>
        protected FLACProfiles MapFLACProfile()
        {
            FLACProfiles flacProfile = new FLACProfiles();
            flacProfile.CaseNumber = txtCaseNumber.Text;
            flacProfile.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            flacProfile.CaseType = ddlCaseType.SelectedValue;

            // The group counts are optional. A blank or non-numeric box makes Convert.ToInt32
            // throw, and the empty catch leaves that count at whatever value the new object
            // already holds.
            try { flacProfile.NoMaleGroup = Convert.ToInt32(txtNoMaleGroup.Text); }
            catch (Exception) { }

            try { flacProfile.NoFemaleGroup = Convert.ToInt32(txtNoFemaleGroup.Text); }
            catch (Exception) { }

            try { flacProfile.NoOtherGroup = Convert.ToInt32(txtNoOtherGroup.Text); }
            catch (Exception) { }

            flacProfile.FullName = txtFullName.Text;
            flacProfile.Age = txtAge.Text;
            flacProfile.Gender = ddlGender.SelectedValue;
            flacProfile.Address = txtAddress.Text;
            flacProfile.ContactNumber = txtContactNumber.Text;
            flacProfile.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            // The VDC list is filled only after a district change, so an empty selection is stored
            // as 0 instead of failing the conversion.
            flacProfile.VDCID = string.IsNullOrEmpty(ddlVDC.SelectedValue) ? 0 : Convert.ToInt32(ddlVDC.SelectedValue);
            flacProfile.Ward = txtWardNo.Text;
            flacProfile.PassportNumber = txtPassportNumber.Text;
            flacProfile.CitizenshipNumber = txtCitizenshipNumber.Text;
            flacProfile.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            flacProfile.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            flacProfile.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);
            // "0" means no region was chosen. The loop takes the value of the first selected item;
            // for example, selecting the item valued 3 stores "3".
            flacProfile.ValidRegion = "0";
            for (int i = 0; i < rbValidRegions.Items.Count; i++)
            {
                if (rbValidRegions.Items[i].Selected)
                {
                    flacProfile.ValidRegion = rbValidRegions.Items[i].Value;
                    break;
                }
            }
            return flacProfile;
        }
        /// <summary>
        /// Copies the recruitment section. The departure date and the free text fields pass through
        /// unparsed as strings, while cost range and route must be numeric dropdown values.
        /// </summary>
        protected FLACRecruitmentProcess MapFLACRecruitmentProcess()
        {
            FLACRecruitmentProcess flacRecruitmentProcess = new FLACRecruitmentProcess();
            flacRecruitmentProcess.RecruitmentProcessType = ddlRecruitmentProcessType.SelectedValue;
            flacRecruitmentProcess.AgencyDetails = txtAgencyDetails.Text;
            flacRecruitmentProcess.AgentName = txtAgentName.Text;
            flacRecruitmentProcess.AgentContactNumber = txtAgentContactNumber.Text;
            flacRecruitmentProcess.PreDepartureCostRangeID = Convert.ToInt32(ddlPredepartureCost.SelectedValue);
            flacRecruitmentProcess.DepartureDate = txtDepartureDate.Text;
            flacRecruitmentProcess.DepartureRouteID = Convert.ToInt32(ddlDepartureRoute.SelectedValue);
            flacRecruitmentProcess.DepartureRouteOther = txtDepartureRouteOther.Text;
            return flacRecruitmentProcess;
        }
        protected FLACEmploymentInformation MapFLACEmploymentInformation()
        {
            FLACEmploymentInformation flacEmploymentInformation = new FLACEmploymentInformation();
            flacEmploymentInformation.CompanyName = txtCompanyName.Text;
            flacEmploymentInformation.CompanyAddress = txtComapnyAddress.Text;
            flacEmploymentInformation.CompanyPhoneNumber = txtCompanyPhoneNumber.Text;
            flacEmploymentInformation.CompanyFaxNumber = txtCompanyFaxNumber.Text;
            // Indoor and Outdoor are tested in that order, and any other state, including no
            // button checked, is stored as "Semi".
            if (rbWEIndoor.Checked)
            {
                flacEmploymentInformation.WorkingEnvironment = "Indoor";
            }
            else if (rbWEOutdoor.Checked)
            {
                flacEmploymentInformation.WorkingEnvironment = "Outdoor";
            }
            else
            {
                flacEmploymentInformation.WorkingEnvironment = "Semi";
            }
            // Convert.ToInt32 on a bool gives 1 when checked and 0 otherwise. Only the Yes button
            // is read, so an unanswered question is stored the same as No.
            flacEmploymentInformation.ContractSignedDestinationCountry = Convert.ToInt32(rbContractSignedDestinationCountryYes.Checked);
            flacEmploymentInformation.HowContractDifferentFromSigned = txtHowContractDifferentFromSigned.Text;
            flacEmploymentInformation.ContractSignedNepal = Convert.ToInt32(rbContractSignedNepalYes.Checked);
            flacEmploymentInformation.CopyOfContractSignedDest = Convert.ToInt32(rbCopyOfContractSignedDestYes.Checked);
            flacEmploymentInformation.NepalJobPosition = txtNepalJobPosition.Text;
            flacEmploymentInformation.NepalBasicWages = txtNepalBasicWages.Text;
            flacEmploymentInformation.NepalOvertimeWages = txtNepalOvertimeWages.Text;
            flacEmploymentInformation.NepalBasicWorkingHours = txtNepalBasicWorkingHours.Text;
            flacEmploymentInformation.NepalRestWorkingHours = txtNepalRestWorkingHours.Text;
            flacEmploymentInformation.NepalWorkingDaysPerWeek = txtNepalWorkingDaysPerWeek.Text;
            flacEmploymentInformation.DestinationJobPosition = txtDestinationJobPosition.Text;
            flacEmploymentInformation.DestinationBasicWages = txtDestinationBasicWages.Text;
            flacEmploymentInformation.DestinationOvertimeWages = txtDestinationOvertimeWages.Text;
            flacEmploymentInformation.DestinationBasicWorkingHours = txtDestinationBasicWorkingHours.Text;
            flacEmploymentInformation.DestinationRestWorkingHours = txtDestinationRestWorkingHours.Text;
            flacEmploymentInformation.DestinationWorkingDaysPerWeek = txtDestinationWorkingDaysPerWeek.Text;
            flacEmploymentInformation.PaymentMode = ddlPaymentMode.SelectedValue;
            flacEmploymentInformation.PaymentModeOther = txtPaymentModeOther.Text;
            // Same 1/0 mapping: the value is 1 only when the Documented button is checked.
            flacEmploymentInformation.NepalMigrationStatus = Convert.ToInt32(rbMigrationNepalDocumented.Checked);
            flacEmploymentInformation.DestinationMigrationStatus = Convert.ToInt32(rbMigrationDestinationDocumented.Checked);
            flacEmploymentInformation.DestinationInsurance = Convert.ToInt32(rbDestInsuranceYes.Checked);
            flacEmploymentInformation.DestInsuranceCompany = txtDestInsuranceCompany.Text;
            flacEmploymentInformation.DestInsuranceIssuedDate = txtDestInsuranceIssuedDate.Text;
            flacEmploymentInformation.DestInsuranceDuration = txtDestInsuranceDuration.Text;
            flacEmploymentInformation.NepalTotalMonthlySalary = txtNepalTotalMonthlySalary.Text;
            flacEmploymentInformation.DestinationTotalMonthlySalary = txtDestinationTotalMonthlySalary.Text;
            return flacEmploymentInformation;
        }
        /// <summary>
        /// Copies the details of the person acting for the client. Every field, including the
        /// received date, is taken as raw text or a dropdown string without parsing.
        /// </summary>
        protected FLACClientBehalf MapFLACClientBehalf()
        {
            FLACClientBehalf clientBehalf = new FLACClientBehalf();
            clientBehalf.Name = txtNameBehalfVictim.Text;
            clientBehalf.Address = txtAddressBehalfVictim.Text;
            clientBehalf.Phone = txtPhoneBehalfVictim.Text;
            clientBehalf.Relation = txtRelationBehalfVictim.Text;
            clientBehalf.CaseReceivedDate = txtCaseReceivedDate.Text;
            clientBehalf.FromWhereCaseReferred = ddlFromWhereCaseReffered.SelectedValue;
            return clientBehalf;
        }
        /// <summary>
        /// Copies the incident section as strings. The date of incident is not parsed here, so it
        /// keeps whatever format the user typed.
        /// </summary>
        protected FLACIncidentInformation MapFLACIncidentInformation()
        {
            FLACIncidentInformation incidentInformation = new FLACIncidentInformation();
            incidentInformation.DateOfIncident = txtDateOfIncident.Text;
            incidentInformation.CountryOfIncident = txtCountryOfIncident.Text;
            incidentInformation.PlaceOfIncident = txtPlaceOfIncident.Text;
            incidentInformation.NatureOfCases = ddlNatureOfCases.SelectedValue;
            incidentInformation.ProblemFacedDetails = txtProblemFacedDetails.Text;
            incidentInformation.IncidentDetails = txtIncidentDetails.Text;
            incidentInformation.SituationCircumstancesBeforeIncident = txtSituationCircumstancesBeforeIncident.Text;
            incidentInformation.NameAddressJailDeportationCenter = txtNameAddressJailDeportationCenter.Text;
            incidentInformation.JDBodyNumber = txtJDBodyNumber.Text;
            incidentInformation.JailedDeportationCenterSince = txtJailedDeportationCenterSince.Text;
            incidentInformation.JDSeekingSupportFor = txtJDSeekingSupportFor.Text;
            return incidentInformation;
        }
        protected FLACStepsTaken MapFLACStepsTaken()
        {
            FLACStepsTaken stepsTaken = new FLACStepsTaken();
            stepsTaken.WhoReferredCase = ddlWhoReferredCase.SelectedValue;
            stepsTaken.WhoReferredCaseOther = txtWhoReferredCaseOther.Text;
            stepsTaken.ContactedOrganization = ddlContactedOrganization.SelectedValue;
            stepsTaken.OtherSupportReactionDetail = txtOtherSupportReactionDetail.Text;
            stepsTaken.ICCSuportDetail = txtICCSuportDetail.Text;
            stepsTaken.WithAgentRecruitmentAgent = txtWithAgentRecruitmentAgent.Text;
            stepsTaken.WithFEPB = txtWithFEPB.Text;
            stepsTaken.WithNRN = txtWithNRN.Text;
            stepsTaken.WithConsular = txtWithConsular.Text;
            stepsTaken.WithPNCC = txtWithPNCC.Text;
            stepsTaken.WithICC = txtWithICC.Text;
            stepsTaken.WithEmbassy = txtWithEmbassy.Text;
            stepsTaken.WithOthers = txtWithOthers.Text;
            // The case status dropdown is stored as an integer in CompensationSolved, so its
            // values must be numeric.
            stepsTaken.CompensationSolved = Convert.ToInt32(ddlCaseStatus.SelectedValue);
            stepsTaken.FinalResult = txtFinalResult.Text;
            return stepsTaken;
        }
        /// <summary>
        /// Builds every section and inserts them together. The section maps run in argument order
        /// after the profile, and an exception in any of them stops the save before the insert
        /// call.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            var flacProfiles = MapFLACProfile();
            // Stamps the profile with the id of the signed-in user, read from the page, before the
            // insert.
            flacProfiles.CreatedBy = UserAuthentication.GetUserId(this.Page);
            // Marks the profile as coming from the jailed case form.
            flacProfiles.CaseTemplate = "jailed";
            // The sixth section argument is passed as null, because this form supplies no object
            // for it.
            FLACProfileBO.InsertFLACProfile(flacProfiles,
                                            MapFLACRecruitmentProcess(),
                                            MapFLACEmploymentInformation(),
                                            MapFLACClientBehalf(),
                                            MapFLACIncidentInformation(),
                                            null,
                                            MapFLACStepsTaken());
            
            // Runs only after the insert returns without throwing. The #jailed fragment is carried
            // in the redirect URL to the index page.
            Response.Redirect("~/FLAC/Index.aspx#jailed");
        }
    }
}
