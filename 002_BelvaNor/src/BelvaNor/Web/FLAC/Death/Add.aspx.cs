/*
 * Code-behind for a form that records a death case. On the first request it fills the lookup
 * drop-downs. After that, two cascades respond to the user's choices: choosing a district loads
 * its VDCs, and choosing an ethnicity rebinds the region radio list and hides the regions that do
 * not apply to it. On save, seven Map methods each copy one section of the form's controls into a
 * DTO, and btnSave_Click passes all seven to a single business call and then redirects. The Map
 * methods only read control state, but those that parse drop-down values throw when the selection
 * is empty or not numeric.
 */
using System;
using System.Collections.Generic;
using BelvaNor.Business;
using System.Web.UI.WebControls;
using BelvaNor.DTO;

namespace BelvaNor.Web.FLAC.Death
{
    public partial class Add : System.Web.UI.Page
    {
        /// <summary>
        /// Holds the positions of rbValidRegions items that LoadValidRegions marks hidden. A new
        /// page object is built for each request, so the list starts empty per request. It is never
        /// cleared between calls, so a second call in the same request (Page_Load, then the
        /// ethnicity handler) reuses the indices gathered by the first.
        /// </summary>
        public List<int> list = new List<int>();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                // Binding only on the first request lets view state keep the lists and the user's
                // selections across postbacks; binding again here would reset them.
                LoadOptions();
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                // Page_Load runs before control change handlers and already sees the posted
                // selection. On an ethnicity change, the regions are therefore hidden once here
                // and then rebound and hidden again by ddlEthnicity_SelectedIndexChanged.
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Binds the lookup drop-downs; each DataValueField and DataTextField must name a property
        /// of the objects the business call returns. ddlVDC and rbValidRegions are not bound here;
        /// only the district and ethnicity change handlers fill them.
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

            ddlDepartureRoute.DataSource = DepartureRouteBO.GetAll(false);
            ddlDepartureRoute.DataValueField = "DepartureRouteID";
            ddlDepartureRoute.DataTextField = "DepartureRouteName";
            ddlDepartureRoute.DataBind();
        }

        /// <summary>
        /// Cascading list that replaces the VDC options with those of the chosen district. When the
        /// district value is empty, the VDC list is left exactly as it was.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                int DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
                ddlVDC.DataSource = BelvaNor.Business.VDCBO.GetAllByDistrictID(DistrictID, true);
                ddlVDC.DataValueField = "VDCID";
                ddlVDC.DataTextField = "VDCName";
                ddlVDC.DataBind();
            }
        }

        /// <summary>
        /// The radio list is rebound before LoadValidRegions runs because binding rebuilds the
        /// items, and the hide attributes must be set on the new items. In the reverse order they
        /// would be lost. When the selected value is empty, the list is still rebound and every
        /// option stays visible.
        /// </summary>
        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGeoBasedEthnicity();

            if (!string.IsNullOrEmpty(ddlEthnicity.SelectedValue))
            {
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Binds every geo-based ethnicity option; which of them end up hidden is decided
        /// afterwards by LoadValidRegions.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }

        /// <summary>
        /// Adds a "hidden" attribute to each radio option whose numeric value is not among the
        /// regions valid for the ethnicity; if the ethnicity has no valid regions, every option is
        /// hidden. Example: valid regions {1, 3} and items with values 1, 2, 3 give list = [1], so
        /// only the item with value 2 is hidden. This changes only the rendered markup; item
        /// selection is untouched.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            List<int> ValidRegions = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            if (ValidRegions.Count > 0)
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    // Every item Value must parse as an int, otherwise Convert.ToInt32 throws
                    // here.
                    if (!ValidRegions.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[i].Value)))
                    {
                        list.Add(i);
                    }
                }
                foreach (int item in list)
                {
                    rbValidRegions.Items[item].Attributes.Add("hidden", "hidden");
                }
            }

            else
            {
                for (int k = 0; k < rbValidRegions.Items.Count; k++)
                {
                    rbValidRegions.Items[k].Attributes.Add("hidden", "hidden");
                }
            }
        }

        /// <summary>
        /// Builds the profile section. Country, district, marital status, education and ethnicity
        /// values go through Convert.ToInt32, which throws on an empty selection, so the save stops
        /// before anything is inserted.
        /// </summary>
        protected FLACProfiles MapFLACProfile()
        {
            FLACProfiles profiles = new FLACProfiles();
            profiles.CaseNumber = txtCaseNumber.Text;
            profiles.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            profiles.CaseType = ddlCaseType.SelectedValue;
            // The three group counts are optional. Empty or non-numeric text is swallowed, and the
            // property keeps whatever value the new object was created with. Example: "abc" or ""
            // leaves NoMaleGroup as it was; "3" sets it to 3.
            try
            {
                profiles.NoMaleGroup = Convert.ToInt32(txtNoMaleGroup.Text);
            }
            catch (Exception) { }
            try
            {
                profiles.NoFemaleGroup = Convert.ToInt32(txtNoFemaleGroup.Text);
            }
            catch (Exception) { }
            try
            {
                profiles.NoOtherGroup = Convert.ToInt32(txtNoOtherGroup.Text);
            }
            catch (Exception) { }
            profiles.FullName = txtFullName.Text;
            profiles.Age = txtAge.Text;
            profiles.Gender = ddlGender.SelectedValue;
            profiles.Address = txtAddress.Text;
            profiles.ContactNumber = txtContactNumber.Text;
            profiles.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            // If no district was chosen, the VDC list is never bound and has no selected value, so
            // no VDC (0) is stored.
            profiles.VDCID = string.IsNullOrEmpty(ddlVDC.SelectedValue) ? 0 : Convert.ToInt32(ddlVDC.SelectedValue);
            profiles.Ward = txtWardNo.Text;
            profiles.PassportNumber = txtPassportNumber.Text;
            profiles.PassportIssueDate = txtPassportIssueDate.Text;
            profiles.CitizenshipNumber = txtCitizenshipNumber.Text;
            profiles.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            profiles.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            profiles.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);
            // Stores the chosen radio value as a string, or "0" when nothing is selected; the loop
            // stops at the first selected item.
            profiles.ValidRegion = "0";
            for (int i = 0; i < rbValidRegions.Items.Count; i++)
            {
                if (rbValidRegions.Items[i].Selected)
                {
                    profiles.ValidRegion = rbValidRegions.Items[i].Value;
                    break;
                }
            }
            profiles.FamilyContactInfo = txtFamilyContact.Text;

            return profiles;
        }

        protected FLACRecruitmentProcess MapFLACRecruitmentProcess()
        {
            FLACRecruitmentProcess recruitmentProcess = new FLACRecruitmentProcess();
            recruitmentProcess.RecruitmentProcessType = ddlRecruitmentProcessType.SelectedValue;
            recruitmentProcess.AgencyDetails = txtAgencyDetails.Text;
            recruitmentProcess.AgentName = txtAgentName.Text;
            recruitmentProcess.AgentContactNumber = txtAgentContactNumber.Text;
            // Insurance in Nepal has three values: 2 when "not available" is checked, otherwise 1
            // if yes is checked and 0 if it is not. An unanswered question therefore also gives 0.
            if (rbInsuranceNotAvailable.Checked)
            {
                recruitmentProcess.InsuranceInNepal = 2;
            }
            else
            {
                recruitmentProcess.InsuranceInNepal = Convert.ToInt32(rbInsuranceYes.Checked);//integer for taking value 'No'
            }
            recruitmentProcess.InsuranceCompany = txtInsuranceCompany.Text;
            recruitmentProcess.InsuranceIssueDate = txtInsuranceIssuedDate.Text;
            recruitmentProcess.InsuranceDuration = txtInsuranceDuration.Text;
            // Pre-departure cost and departure route must have numeric selections or the
            // conversion throws.
            recruitmentProcess.PreDepartureCostRangeID = Convert.ToInt32(ddlPredepartureCost.SelectedValue);
            recruitmentProcess.DepartureDate = txtDepartureDate.Text;
            recruitmentProcess.DepartureRouteID = Convert.ToInt32(ddlDepartureRoute.SelectedValue);
            recruitmentProcess.DepartureRouteOther = txtDepartureRouteOther.Text;

            return recruitmentProcess;
        }

        protected FLACEmploymentInformation MapFLACEmploymentInformation()
        {
            FLACEmploymentInformation employmentInformation = new FLACEmploymentInformation();
            employmentInformation.CompanyName = txtCompanyName.Text;
            employmentInformation.CompanyAddress = txtComapnyAddress.Text;
            employmentInformation.CompanyPhoneNumber = txtCompanyPhoneNumber.Text;
            // The working environment is "Indoor" or "Outdoor" from its radio buttons and "Semi"
            // in every other case, including when no button is checked.
            if (rbWEIndoor.Checked)
            {
                employmentInformation.WorkingEnvironment = "Indoor";
            }
            else if (rbWEOutdoor.Checked)
            {
                employmentInformation.WorkingEnvironment = "Outdoor";
            }
            else
            {
                employmentInformation.WorkingEnvironment = "Semi";
            }
            employmentInformation.NepalJobPosition = txtNepalJobPosition.Text;
            employmentInformation.NepalBasicWages = txtNepalBasicWages.Text;
            employmentInformation.NepalOvertimeWages = txtNepalOvertimeWages.Text;
            employmentInformation.NepalBasicWorkingHours = txtNepalBasicWorkingHours.Text;
            employmentInformation.NepalRestWorkingHours = txtNepalRestWorkingHours.Text;
            employmentInformation.NepalWorkingDaysPerWeek = txtNepalWorkingDaysPerWeek.Text;
            employmentInformation.DestinationJobPosition = txtDestinationJobPosition.Text;
            employmentInformation.DestinationBasicWages = txtDestinationBasicWages.Text;
            employmentInformation.DestinationOvertimeWages = txtDestinationOvertimeWages.Text;
            employmentInformation.DestinationBasicWorkingHours = txtDestinationBasicWorkingHours.Text;
            employmentInformation.DestinationRestWorkingHours = txtDestinationRestWorkingHours.Text;
            employmentInformation.DestinationWorkingDaysPerWeek = txtDestinationWorkingDaysPerWeek.Text;
            employmentInformation.PaymentMode = ddlPaymentMode.SelectedValue;
            employmentInformation.PaymentModeOther = txtPaymentModeOther.Text;
            // Each of these yes/no radios becomes 1 when the "documented" or "yes" button is
            // checked and 0 otherwise, so an unanswered question and an explicit no look the same.
            employmentInformation.NepalMigrationStatus = Convert.ToInt32(rbMigrationNepalDocumented.Checked);
            employmentInformation.DestinationMigrationStatus = Convert.ToInt32(rbMigrationDestinationDocumented.Checked);
            employmentInformation.DestinationInsurance = Convert.ToInt32(rbDestInsuranceYes.Checked);
            employmentInformation.DestInsuranceCompany = txtDestInsuranceCompany.Text;
            employmentInformation.DestInsuranceIssuedDate = txtDestInsuranceIssuedDate.Text;
            employmentInformation.DestInsuranceDuration = txtDestInsuranceDuration.Text;
            employmentInformation.NepalTotalMonthlySalary = txtNepalTotalMonthlySalary.Text;
            employmentInformation.DestinationTotalMonthlySalary = txtDestinationTotalMonthlySalary.Text;
            return employmentInformation;
        }

        protected FLACDeathIncidentInformation MapFLACDeathIncidentInformation()
        {
            // Dates are passed on as the raw text typed, with no parsing or checking. The two
            // yes/no radios become 1 or 0 following the same rule as the other sections.
            FLACDeathIncidentInformation incidentInformation = new FLACDeathIncidentInformation
            {
                DateOfIncident = txtDateOfIncident.Text,
                CountryOfIncident = txtCountryOfIncident.Text,
                PlaceOfIncident = txtPlaceOfIncident.Text,
                NatureOfCases = ddlNatureOfCases.SelectedValue,
                ProblemFacedDetails = txtProblemFacedDetails.Text,
                IncidentDetails = txtIncidentDetails.Text,
                WitnessName = txtWitnessName.Text,
                WitnessPhone = txtWitnessPhone.Text,
                WitnessRelation = txtWitnessRelation.Text,
                MedicalHistoryBeforeDeath = Convert.ToInt32(rbMedicalHistoryBeforeDeathYes.Checked),
                PersonLastTimeContact = txtPersonLastTimeContact.Text,
                PersonLastTimeSendMoney = txtPersonLastTimeSendMoney.Text,
                PostMortemDone = Convert.ToInt32(rbPostMortemDoneYes.Checked),
                PostMortemDoneBy = txtPostMortemDoneBy.Text
            };

            return incidentInformation;
        }

        protected FLACDeathClientBehalf MapFLACDeathClientBehalf()
        {
            // The three contacts (at destination, in Nepal, and the receiver) and the case details
            // come straight from text boxes, so empty input cannot make this section throw.
            FLACDeathClientBehalf clientBehalf = new FLACDeathClientBehalf
            {
                NameDest = txtNameDest.Text,
                AddressDest = txtAddressDest.Text,
                PhoneDest = txtPhoneDest.Text,
                RelationDest = txtRelationDest.Text,
                NameNepal = txtNameNepal.Text,
                AddressNepal = txtAddressNepal.Text,
                PhoneNepal = txtPhoneNepal.Text,
                RelationNepal = txtRelationNepal.Text,
                NameReceiver = txtNameReceiver.Text,
                AddressReceiver = txtAddressReceiver.Text,
                PhoneReceiver = txtPhoneReceiver.Text,
                RelationReceiver = txtRelationReceiver.Text,
                VictimStayDuration = txtVictimStayDuration.Text,
                CaseReceivedDate = txtCaseReceivedDate.Text,
                SeekingSupportFor = txtSeekingSupportFor.Text
            };

            return clientBehalf;
        }

        protected FLACDeathStepsTaken MapFLACDeathStepsTaken()
        {
            // StepsTaken is 1 when chkNoStepsTaken is checked and 0 otherwise.
            // FEPBProvidedTransportationCost follows the same 1-or-0 rule for its yes button.
            FLACDeathStepsTaken stepsTaken = new FLACDeathStepsTaken
            {
                ContactedOrganization = ddlContactedOrganization.SelectedValue,
                StepsTaken = Convert.ToInt32(chkNoStepsTaken.Checked),
                OtherSupportReactionDetail = txtOtherSupportReactionDetail.Text,
                ICCSuportDetail = txtICCSuportDetail.Text,
                WithEmbassy = txtWithEmbassy.Text,
                WithMoFA = txtWithMoFA.Text,
                WithConsularDepartment = txtWithConsularDepartment.Text,
                WithEmployer = txtWithEmployer.Text,
                WithInsuranceCompanyNepal = txtWithInsuranceCompanyNepal.Text,
                WithInsuranceCompanyDest = txtWithInsuranceCompanyDest.Text,
                WithFEPB = txtWithFEPB.Text,
                WithOthers = txtWithOthers.Text,
                FEPBProvidedTransportationCost = Convert.ToInt32(rbDidFEPBProvidedTransportationCostYes.Checked)
            };

            return stepsTaken;
        }

        protected FLACDeathCompensation MapFLACDeathCompensation()
        {
            // CompensationSolved is the case-status drop-down value parsed as an int, so that list
            // needs a numeric selection. The other yes/no fields become 1 or 0.
            FLACDeathCompensation compensation = new FLACDeathCompensation
            {
                InsuranceNepalReceived = Convert.ToInt32(rbInsuranceNepalReceivedYes.Checked),
                InsuranceNepalReceivedWhen = txtInsuranceNepalReceivedWhen.Text,
                InsuranceDestReceived = Convert.ToInt32(rbInsuranceDestReceivedYes.Checked),
                InsuranceDestReceivedHowWhom = txtInsuranceDestReceivedHowWhom.Text,
                InsuranceDestReceivedWhen = txtInsuranceDestReceivedWhen.Text,
                InsuranceDestStepsTaken = txtInsuranceDestStepsTaken.Text,
                CompensationReceivedFEPB = Convert.ToInt32(rbCompensationReceivedFEPBYes.Checked),
                CompensationReceivedFEPBHowMuch = txtCompensationReceivedFEPBHowMuch.Text,
                ComepansationReceivedFEPBWhen = txtComepansationReceivedFEPBWhen.Text,
                WhoReceivedCompensation = txtWhoReceivedCompensation.Text,
                CompensationSolved = Convert.ToInt32(ddlCaseStatus.SelectedValue),
                FinalResult = txtFinalResult.Text
            };

            return compensation;
        }

        /// <summary>
        /// All seven sections are mapped before the insert runs: the profile first, then the
        /// remaining arguments from left to right. A conversion failure in any section therefore
        /// ends the request with nothing passed to the business layer.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            FLACProfiles flacprofile = MapFLACProfile();
            // Only the profile carries the creating user and the "death" case template; the other
            // sections are passed as mapped.
            flacprofile.CreatedBy = UserAuthentication.GetUserId(Page);
            flacprofile.CaseTemplate = "death";

            FLACProfileBO.InsertFLACProfileDeath(flacprofile
                , MapFLACRecruitmentProcess()
                , MapFLACEmploymentInformation()
                , MapFLACDeathIncidentInformation()
                , MapFLACDeathClientBehalf()
                , MapFLACDeathStepsTaken()
                , MapFLACDeathCompensation());

            // The redirect runs only after the insert call returns. The "#death" fragment is
            // appended to the index page's address.
            Response.Redirect("~/FLAC/Index.aspx#death");
        }
    }
}
