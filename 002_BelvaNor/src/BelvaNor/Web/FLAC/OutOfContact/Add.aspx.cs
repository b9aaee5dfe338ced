/*
 * Web form that collects one out-of-contact case and saves it. On the first request LoadOptions
 * binds the lookup drop-down lists. Later postbacks fill dependent choices: a district change
 * rebinds the VDC list, and an ethnicity change rebinds the region radio list and hides regions
 * that are not valid for that ethnicity. On save, six Map methods each read one group of form
 * controls into a DTO, and btnSave_Click passes all of them to FLACProfileBO in one call and then
 * redirects to the case index. Region hiding lives only in item attributes, so Page_Load repeats
 * it on every postback, with the shared list field carrying the indices to hide.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BelvaNor.Business;
using BelvaNor.DTO;

namespace BelvaNor.Web.FLAC.OutOfContact
{
    public partial class Add : System.Web.UI.Page
    {
        /// <summary>
        /// Indices of region radio items to hide, filled by LoadValidRegions. A new page object is
        /// built for each request, so the list starts empty each time. Nothing clears it between
        /// calls within one request; on an ethnicity change both Page_Load and the change handler
        /// pass the same ethnicity, so the second call adds the same indices again.
        /// </summary>
        public List<int> list = new List<int>();

        /// <summary>
        /// Posted values are already loaded when this runs and control change handlers run after
        /// it, so on an ethnicity-change postback the newly chosen ethnicity is the one used here.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Binding happens only on the first request, because DataBind replaces a list's
                // items and would drop the selections posted back by the user.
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
        /// Each list gets an ID as its value and a name or description as its text; the Map methods
        /// later turn those selected IDs into integers with Convert.ToInt32.
        /// </summary>
        protected void LoadOptions()
        {
            //load destination countries
            ddlDestinationCountry.DataSource = CountriesBO.GetAll(true);
            ddlDestinationCountry.DataValueField = "CountryID";
            ddlDestinationCountry.DataTextField = "CountryName";
            ddlDestinationCountry.DataBind();

            //load districts
            ddlDistrict.DataSource = DistrictBO.GetAll(true);
            ddlDistrict.DataValueField = "DistrictID";
            ddlDistrict.DataTextField = "DistrictName";
            ddlDistrict.DataBind();

            //load ehthnicities
            ddlEthnicity.DataSource = EthnicityBO.GetAll(true, "");
            ddlEthnicity.DataValueField = "EthnicityID";
            ddlEthnicity.DataTextField = "EthnicityName";
            ddlEthnicity.DataBind();

            //load educational statuses
            ddlEducationStatus.DataSource = EducationalStatusBO.GetAll(true);
            ddlEducationStatus.DataValueField = "EducationalStatusID";
            ddlEducationStatus.DataTextField = "EducationalStatusDesc";
            ddlEducationStatus.DataBind();

            //load marital statuses
            ddlMaritalStatus.DataSource = MaritalStatusBO.GetAll(true);
            ddlMaritalStatus.DataValueField = "MaritalStatusID";
            ddlMaritalStatus.DataTextField = "MaritalStatusDesc";
            ddlMaritalStatus.DataBind();

            //load predeparture costs
            ddlPredepartureCost.DataSource = PreDepartureCostRangeBO.GetAll(false);
            ddlPredepartureCost.DataValueField = "PreDepartureCostRangeID";
            ddlPredepartureCost.DataTextField = "PreDepartureCostRangeDesc";
            ddlPredepartureCost.DataBind();

            //load contract received locations
            ddlContractReceivedLocation.DataSource = ContractReceivedLocationBO.GetAll(false);
            ddlContractReceivedLocation.DataValueField = "ContractReceivedLocationID";
            ddlContractReceivedLocation.DataTextField = "ContractReceivedLocationDesc";
            ddlContractReceivedLocation.DataBind();

            //load departure route
            ddlDepartureRoute.DataSource = DepartureRouteBO.GetAll(false);
            ddlDepartureRoute.DataValueField = "DepartureRouteID";
            ddlDepartureRoute.DataTextField = "DepartureRouteName";
            ddlDepartureRoute.DataBind();

            //load country of destination
            ddlCountryOfDestination.DataSource = CountriesBO.GetAll(true);
            ddlCountryOfDestination.DataValueField = "CountryID";
            ddlCountryOfDestination.DataTextField = "CountryName";
            ddlCountryOfDestination.DataBind();
        }

        /// <summary>
        /// With an empty district value the VDC list is left as it was, keeping any items from an
        /// earlier district.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                int intDistID = Convert.ToInt32(ddlDistrict.SelectedValue);
                ddlVDC.DataSource = VDCBO.GetAllByDistrictID(intDistID, true);
                ddlVDC.DataValueField = "VDCID";
                ddlVDC.DataTextField = "VDCName";
                ddlVDC.DataBind();
            }
        }

        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding creates new radio items, which drops any hidden attributes Page_Load set
            // on the old ones earlier in this request, so the regions have to be filtered again
            // below.
            LoadGeoBasedEthnicity();
            if (!string.IsNullOrEmpty(ddlEthnicity.SelectedValue))
            {
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }

        /// <summary>
        /// Marks items with a hidden attribute instead of removing them, so the item set and its
        /// values stay as bound. Example: items with values 1, 2 and 3 and valid regions [2] put
        /// indices 0 and 2 into list, leaving only the item with value 2 visible. An empty result
        /// from SelectValidRegionForEthnicity hides every item.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            List<int> geLists = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            if (geLists.Count > 0)
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    // Each item value must parse as an integer; otherwise Convert.ToInt32 throws a
                    // FormatException.
                    if (!geLists.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[i].Value)))
                        list.Add(i);
                }
                // Walks the whole shared list, so indices added by an earlier call in the same
                // request are applied to the current items as well.
                foreach (int index in list)
                {
                    rbValidRegions.Items[index].Attributes.Add("hidden", "hidden");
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
        /// The Convert.ToInt32 calls on drop-down values need a numeric selection; an empty value
        /// makes them throw a FormatException, and btnSave_Click then stops before anything is
        /// inserted.
        /// </summary>
        protected FLACProfiles MapFLACProfile()
        {
            FLACProfiles flacProfile = new FLACProfiles();
            flacProfile.CaseNumber = txtCaseNumber.Text;
            flacProfile.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            flacProfile.CaseType = ddlCaseType.SelectedValue;
            try
            {
                // Group counts are optional. Empty, non-numeric or too-large text makes
                // Convert.ToInt32 throw, the exception is swallowed, and the property keeps the
                // value the new FLACProfiles gave it. For example, "abc" leaves NoMaleGroup
                // untouched, while "12" stores 12.
                flacProfile.NoMaleGroup = Convert.ToInt32(txtNoMaleGroup.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                flacProfile.NoFemaleGroup = Convert.ToInt32(txtNoFemaleGroup.Text);
            }
            catch (Exception)
            {
            }
            try
            {
                flacProfile.NoOtherGroup = Convert.ToInt32(txtNoOtherGroup.Text);
            }
            catch (Exception)
            {
            }
            flacProfile.FullName = txtFullName.Text;
            // Age is stored as the entered text, with no numeric check.
            flacProfile.Age = txtAge.Text;
            flacProfile.Gender = ddlGender.SelectedValue;
            flacProfile.Address = txtAddress.Text;
            flacProfile.ContactNumber = txtContactNumber.Text;
            flacProfile.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            // This list is filled only after a district change; before then it has no selected
            // value and no VDC (0) is stored.
            flacProfile.VDCID = string.IsNullOrEmpty(ddlVDC.SelectedValue) ? 0 : Convert.ToInt32(ddlVDC.SelectedValue);
            flacProfile.Ward = txtWardNo.Text;
            flacProfile.PassportNumber = txtPassportNumber.Text;
            flacProfile.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            flacProfile.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            flacProfile.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);
            // "0" is what gets stored when no region is chosen. Otherwise the loop takes the value
            // of the first selected item, which in a radio list is the only one.
            flacProfile.ValidRegion = "0";
            for (int i = 0; i < rbValidRegions.Items.Count; i++)
            {
                if (rbValidRegions.Items[i].Selected)
                {
                    flacProfile.ValidRegion = rbValidRegions.Items[i].Value;
                    break;
                }
            }
            flacProfile.FamilyContactInfo = txtFamilyContact.Text;
            return flacProfile;
        }

        protected FLACRecruitmentProcess MapFLACRecruitmentProcess()
        {
            FLACRecruitmentProcess flacRecruitment = new FLACRecruitmentProcess();
            flacRecruitment.RecruitmentProcessType = ddlRecruitmentProcessType.SelectedValue;
            flacRecruitment.AgencyDetails = txtAgencyDetails.Text;
            flacRecruitment.AgentName = txtAgentName.Text;
            flacRecruitment.AgentContactNumber = txtAgentContactNumber.Text;
            flacRecruitment.LaborNumber = txtLaborNumber.Text;
            flacRecruitment.LaborNumberIssueDate = txtLaborNumberIssuedDate.Text;
            flacRecruitment.PreDepartureCostRangeID = Convert.ToInt32(ddlPredepartureCost.SelectedValue);
            flacRecruitment.ContractReceivedLocationID = Convert.ToInt32(ddlContractReceivedLocation.SelectedValue);
            flacRecruitment.DepartureDate = txtDepartureDate.Text;
            flacRecruitment.DepartureRouteID = Convert.ToInt32(ddlDepartureRoute.SelectedValue);
            flacRecruitment.DepartureRouteOther = txtDepartureRouteOther.Text;
            return flacRecruitment;
        }

        protected FLACEmploymentInformation MapFLACEmploymentInformation()
        {
            FLACEmploymentInformation flacEmploymentInformation = new FLACEmploymentInformation();
            flacEmploymentInformation.CompanyName = txtCompanyName.Text;
            flacEmploymentInformation.CompanyAddress = txtComapnyAddress.Text;
            flacEmploymentInformation.CompanyPhoneNumber = txtCompanyPhoneNumber.Text;
            flacEmploymentInformation.CompanyFaxNumber = txtCompanyFaxNumber.Text;
            // The choice has three branches: Indoor, Outdoor, or else "Semi". If no button is
            // checked at all, the record still says "Semi".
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

            // Convert.ToInt32 on a bool gives 1 when checked and 0 when not. Only the Yes button
            // is read, so an unanswered question is stored as 0, the same as No. The same holds
            // for the other yes/no and documented flags below.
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
            // 1 means the Documented button was checked; any other state, including none, stores
            // 0.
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

        protected FLACClientBehalf MapFLACClientBehalf()
        {
            FLACClientBehalf flacClientBehalf = new FLACClientBehalf();
            flacClientBehalf.Name = txtNameBehalfVictim.Text;
            flacClientBehalf.Address = txtAddressBehalfVictim.Text;
            flacClientBehalf.Phone = txtPhoneBehalfVictim.Text;
            flacClientBehalf.Relation = txtRelationBehalfVictim.Text;
            flacClientBehalf.CaseReceivedDate = txtCaseReceivedDate.Text;
            flacClientBehalf.FromWhereCaseReferred = ddlFromWhereCaseReffered.SelectedValue;
            flacClientBehalf.FromWhereCaseReferredOther = txtFromWhereCaseRefferedOther.Text;
            return flacClientBehalf;
        }

        protected FLACOutOfContactCaseDetails MapFLACOutOfContactCaseDetails()
        {
            FLACOutOfContactCaseDetails oocCaseDetails = new FLACOutOfContactCaseDetails();
            // Reads the separately bound ddlCountryOfDestination, not ddlDestinationCountry.
            oocCaseDetails.CountryOfDestination = Convert.ToInt32(ddlCountryOfDestination.SelectedValue);
            oocCaseDetails.SuffererStayDuration = txtSuffererStayDuration.Text;
            oocCaseDetails.StayAbroad = ddlStayAbroad.SelectedValue;
            oocCaseDetails.EmployerDetails = txtEmployerDetails.Text;
            oocCaseDetails.OutOfContactDetails = txtOutOfContactDetails.Text;
            oocCaseDetails.LastTimeSendMoney = txtLastTimeSendMoney.Text;
            oocCaseDetails.AmountOfMoneySent = txtAmountOfMoneySent.Text;
            oocCaseDetails.PersonDisappearanceDetails = txtPersonDisappearanceDetails.Text;
            return oocCaseDetails;
        }

        protected FLACStepsTaken MapFLACStepsTaken()
        {
            FLACStepsTaken stepsTaken = new FLACStepsTaken();
            stepsTaken.WhoReferredCase = txtWhoReferredCase.Text;
            stepsTaken.ContactedOrganization = ddlContactedOrganization.SelectedValue;
            stepsTaken.OtherSupportReactionDetail = txtOtherSupportReactionDetail.Text;
            stepsTaken.FamilyAskToDoDetails = txtFamilyAskToDoDetails.Text;
            stepsTaken.WithEmbassy = txtWithEmbassy.Text;
            stepsTaken.WithFEPB = txtWithFEPB.Text;
            stepsTaken.WithDOFE = txtWithDOFE.Text;
            stepsTaken.WithManPowerAgent = txtWithManPowerAgent.Text;
            stepsTaken.WithSupportOrganizationDest = txtWithSupportOrganizationDest.Text;
            stepsTaken.WithOthers = txtWithOthers.Text;
            // The selected case status value is stored as an integer in CompensationSolved.
            stepsTaken.CompensationSolved = Convert.ToInt32(ddlCaseStatus.SelectedValue);
            stepsTaken.FinalResult = txtFinalResult.Text;
            return stepsTaken;
        }

        /// <summary>
        /// The profile is mapped first and then given its creator and template. The other five Map
        /// calls run as arguments, left to right, before InsertFLACProfileOutOfContact is called.
        /// An exception in any of them means the insert is never reached.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            FLACProfiles flacProfile = MapFLACProfile();
            flacProfile.CreatedBy = UserAuthentication.GetUserId(Page);
            // This template string is the same word used as the fragment in the redirect below.
            flacProfile.CaseTemplate = "out-of-contact";
            FLACProfileBO.InsertFLACProfileOutOfContact(flacProfile,
                MapFLACRecruitmentProcess(),
                MapFLACEmploymentInformation(),
                MapFLACClientBehalf(),
                MapFLACOutOfContactCaseDetails(),
                MapFLACStepsTaken());
            // Response.Redirect with a single argument ends the current response. It is reached
            // only if the insert returned without throwing.
            Response.Redirect("~/FLAC/Index.aspx#out-of-contact");
        }
    }
}
