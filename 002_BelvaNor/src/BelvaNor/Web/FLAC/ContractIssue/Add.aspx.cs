/*
 * Runs a Web Forms page that records a contract-issue case. On the first request it fills the
 * lookup dropdowns. On save it maps the form into a profile DTO and five section DTOs, passes all
 * six to FLACProfileBO.InsertFLACProfileContractIssue, and redirects to the case index. A district
 * change loads that district's VDCs. An ethnicity change rebinds the region radio list and hides
 * the regions not valid for that ethnicity. Because the hiding is done with item attributes,
 * Page_Load reapplies it on every postback.
 */
using BelvaNor.Business;
using BelvaNor.DTO;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BelvaNor.Web.FLAC.ContractIssue
{
    public partial class Add : Page
    {
        /// <summary>
        /// Holds the indexes of rbValidRegions items that LoadValidRegions marks hidden. A new page
        /// instance is built for each request, so the list starts empty every time. Nothing clears
        /// it between calls in one request, so an ethnicity-change postback collects indexes from
        /// both the Page_Load call and the event handler's call.
        /// </summary>
        public List<int> list = new List<int>();
        /// <summary>
        /// Page_Load runs before control change events, but posted values are already loaded, so
        /// SelectedValue here holds the ethnicity the user just picked.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Binds the dropdowns only on the first request. On later postbacks their items
                // come back from view state, and rebinding would lose the user's selections.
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
        /// Binds each dropdown to its business object's list, naming the item properties to use for
        /// value and text. The boolean passed to GetAll is true for the first five lists and false
        /// for the last three. Its effect is decided inside the business objects.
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
        /// Copies the client profile section of the form into a new FLACProfiles DTO. Dropdown
        /// values are parsed to integer IDs, while free-text fields are stored as typed.
        /// </summary>
        protected FLACProfiles MapFLACProfile()
        {
            FLACProfiles dto = new FLACProfiles();
            dto.CaseNumber = txtCaseNumber.Text;
            dto.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            dto.CaseType = ddlCaseType.SelectedValue;
            // A blank or non-numeric group count is swallowed, so the property keeps the value the
            // new DTO already had. For example, "abc" throws a FormatException inside the try, and
            // NoMaleGroup is left untouched.
            try { dto.NoMaleGroup = Convert.ToInt32(txtNoMaleGroup.Text); }
            catch (Exception) { }
            try { dto.NoFemaleGroup = Convert.ToInt32(txtNoFemaleGroup.Text); }
            catch (Exception) { }
            try { dto.NoOtherGroup = Convert.ToInt32(txtNoOtherGroup.Text); }
            catch (Exception) { }

            dto.FullName = txtFullName.Text;
            dto.Age = txtAge.Text;
            dto.Gender = ddlGender.SelectedValue;
            dto.Address = txtAddress.Text;
            dto.ContactNumber = txtContactNumber.Text;
            dto.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            // ddlVDC is only filled after a district change. If no district was ever chosen, its
            // SelectedValue is empty and no VDC (0) is stored.
            dto.VDCID = string.IsNullOrEmpty(ddlVDC.SelectedValue) ? 0 : Convert.ToInt32(ddlVDC.SelectedValue);
            dto.Ward = txtWardNo.Text;
            dto.PassportNumber = txtPassportNumber.Text;
            dto.CitizenshipNumber = txtCitizenshipNumber.Text;

            dto.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            dto.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            dto.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);
            // "0" means no region was chosen. The loop below replaces it with the value of the
            // first selected item, if there is one.
            dto.ValidRegion = "0";

            for (int i = 0; i < rbValidRegions.Items.Count; i++)
            {
                if (rbValidRegions.Items[i].Selected)
                {
                    dto.ValidRegion = rbValidRegions.Items[i].Value;
                    break;
                }
            }

            dto.FamilyContactInfo = txtFamilyContact.Text;

            return dto;
        }

        /// <summary>
        /// Copies the recruitment, insurance, medical, receipt and departure fields into a new
        /// FLACRecruitmentProcess DTO.
        /// </summary>
        protected FLACRecruitmentProcess MapFLACRecruitmentProcess()
        {
            FLACRecruitmentProcess dto = new FLACRecruitmentProcess();
            dto.RecruitmentProcessType = ddlRecruitmentProcessType.SelectedValue;
            dto.AgencyDetails = txtAgencyDetails.Text;
            dto.AgentName = txtAgentName.Text;
            dto.AgentContactNumber = txtAgentContactNumber.Text;
            dto.LaborNumber = txtLaborNumber.Text;
            dto.LaborNumberIssueDate = txtLaborNumberIssuedDate.Text;

            // Encodes the three-way insurance answer as an integer. "Not available" gives 2.
            // Otherwise Convert.ToInt32 on the Yes button's bool gives 1 for Yes and 0 for
            // anything else, so No and no answer at all both store 0.
            if (rbInsuranceNotAvailable.Checked)
            {
                dto.InsuranceInNepal = 2;
            }
            else
            {
                dto.InsuranceInNepal = Convert.ToInt32(rbInsuranceYes.Checked);
            }


            dto.InsuranceCompany = txtInsuranceCompany.Text;
            dto.InsurancePolicyNumber = txtInsurancePolicyNumber.Text;
            dto.InsuranceIssueDate = txtInsuranceIssuedDate.Text;
            dto.InsuranceDuration = txtInsuranceDuration.Text;
            dto.MedicalInstitute = txtMedicalInstitute.Text;
            dto.MedicalCertificateDate = txtMedicalCertifiedDate.Text;
            dto.MedicalStatus = ddlMedicalStatus.SelectedValue;
            dto.PreDepartureCostRangeID = Convert.ToInt32(ddlPredepartureCost.SelectedValue);
            dto.ContractReceivedLocationID = Convert.ToInt32(ddlContractReceivedLocation.SelectedValue);

            // Uses the same three-way encoding as the insurance answer: 2 for not available, 1 for
            // Yes, 0 otherwise.
            if (rbReceiptTakenNotAvailable.Checked)
            {
                dto.ReceiptTaken = 2;
            }
            else
            {
                dto.ReceiptTaken = Convert.ToInt32(rbReceiptTakenYes.Checked);
            }

            dto.ReceiptAmount = txtReceiptAmount.Text;
            dto.DepartureDate = txtDepartureDate.Text;
            dto.DepartureRouteID = Convert.ToInt32(ddlDepartureRoute.SelectedValue);
            dto.DepartureRouteOther = txtDepartureRouteOther.Text;
            

            return dto;
        }

        /// <summary>
        /// Copies the employment section, covering both the Nepal and destination contract terms,
        /// into a new FLACEmploymentInformation DTO.
        /// </summary>
        protected FLACEmploymentInformation MapFLACEmploymentInformation()
        {
            FLACEmploymentInformation dto = new FLACEmploymentInformation();
            dto.CompanyName = txtCompanyName.Text;
            dto.CompanyAddress = txtComapnyAddress.Text;
            dto.CompanyPhoneNumber = txtCompanyPhoneNumber.Text;
            dto.CompanyFaxNumber = txtCompanyFaxNumber.Text;
            // Indoor is checked first, then Outdoor. Any other state, including no button checked,
            // is stored as "Semi".
            if (rbWEIndoor.Checked)
            {
                dto.WorkingEnvironment = "Indoor";
            }
            else if (rbWEOutdoor.Checked)
            {
                dto.WorkingEnvironment = "Outdoor";
            }
            else
            {
                dto.WorkingEnvironment = "Semi";
            }
            // Each yes/no pair is stored as 1 when the Yes button is checked and 0 otherwise. An
            // unanswered question is saved the same as No.
            dto.ContractSignedDestinationCountry = Convert.ToInt32(rbContractSignedDestinationCountryYes.Checked);
            dto.HowContractDifferentFromSigned = txtHowContractDifferentFromSigned.Text;
            dto.ContractSignedNepal = Convert.ToInt32(rbContractSignedNepalYes.Checked);
            dto.CopyOfContractSignedDest = Convert.ToInt32(rbCopyOfContractSignedDestYes.Checked);
            dto.NepalJobPosition = txtNepalJobPosition.Text;
            dto.NepalBasicWages = txtNepalBasicWages.Text;
            dto.NepalOvertimeWages = txtNepalOvertimeWages.Text;
            dto.NepalBasicWorkingHours = txtNepalBasicWorkingHours.Text;
            dto.NepalRestWorkingHours = txtNepalRestWorkingHours.Text;
            dto.NepalWorkingDaysPerWeek = txtNepalWorkingDaysPerWeek.Text;
            dto.DestinationJobPosition = txtDestinationJobPosition.Text;
            dto.DestinationBasicWages = txtDestinationBasicWages.Text;
            dto.DestinationOvertimeWages = txtDestinationOvertimeWages.Text;
            dto.DestinationBasicWorkingHours = txtDestinationBasicWorkingHours.Text;
            dto.DestinationRestWorkingHours = txtDestinationRestWorkingHours.Text;
            dto.DestinationWorkingDaysPerWeek = txtDestinationWorkingDaysPerWeek.Text;
            dto.PaymentMode = ddlPaymentMode.SelectedValue;
            dto.PaymentModeOther = txtPaymentModeOther.Text;
            dto.UnpaidAmount = txtUnpaidAmount.Text;
            dto.UnpaidMonths = txtUnpaidMonths.Text;
            dto.ComplainedNonPayment = Convert.ToInt32(rbComplainedYes.Checked);
            dto.NonPaymentComplainReaction = txtNonPaymentComplainReaction.Text;
            dto.ComplainedContractDifference = Convert.ToInt32(rbComplainedContractYes.Checked);
            dto.DifferenceContractComplainReaction = txtDifferenceContractComplainReaction.Text;
            dto.WhenWantedToLeave = txtWhenWantedToLeave.Text;
            dto.EmployerReact = txtEmployerReact.Text;
            dto.WhenDismiss = txtWhenDismiss.Text;
            dto.DismissalReason = txtDismissalReason.Text;
            dto.DismissalCircumstances = txtDismissalCircumstances.Text;
            dto.NepalMigrationStatus = Convert.ToInt32(rbMigrationNepalDocumented.Checked);
            dto.DestinationMigrationStatus = Convert.ToInt32(rbMigrationDestinationDocumented.Checked);
            dto.DestinationInsurance = Convert.ToInt32(rbDestInsuranceYes.Checked);
            dto.DestInsuranceCompany = txtDestInsuranceCompany.Text;
            dto.DestInsuranceIssuedDate = txtDestInsuranceIssuedDate.Text;
            dto.DestInsuranceDuration = txtDestInsuranceDuration.Text;
            dto.NepalTotalMonthlySalary = txtNepalTotalMonthlySalary.Text;
            dto.DestinationTotalMonthlySalary = txtDestinationTotalMonthlySalary.Text;
            return dto;
        }

        /// <summary>
        /// Builds the details of the person reporting on the client's behalf, with all text fields
        /// and the referral source kept as strings.
        /// </summary>
        protected FLACClientBehalf MapFLACClientBehalf()
        {
            return new FLACClientBehalf
            {
                Name = txtNameBehalfVictim.Text,
                Address = txtAddressBehalfVictim.Text,
                Phone = txtPhoneBehalfVictim.Text,
                Relation = txtRelationBehalfVictim.Text,
                CaseReceivedDate = txtCaseReceivedDate.Text,
                FromWhereCaseReferred = ddlFromWhereCaseReffered.SelectedValue,
                FromWhereCaseReferredOther = txtFromWhereCaseRefferedOther.Text
            };
        }

        /// <summary>
        /// Builds the incident details straight from the form. Dates and country are kept as the
        /// text entered, not parsed.
        /// </summary>
        protected FLACIncidentInformation MapFLACIncidentInformation()
        {
            return new FLACIncidentInformation
            {
                DateOfIncident = txtDateOfIncident.Text,
                CountryOfIncident = txtCountryOfIncident.Text,
                PlaceOfIncident = txtPlaceOfIncident.Text,
                NatureOfCases = ddlNatureOfCases.SelectedValue,
                ProblemFacedDetails = txtProblemFacedDetails.Text,
                IncidentDetails = txtIncidentDetails.Text,
                SituationCircumstancesBeforeIncident = txtSituationCircumstancesBeforeIncident.Text,
                IncidentWitness = txtIncidentWitness.Text
            };
        }

        /// <summary>
        /// Builds the steps-taken section. CompensationSolved is filled from the case status
        /// dropdown's value as an integer, and compensation received uses the 1/0 Yes-button
        /// encoding.
        /// </summary>
        protected FLACStepsTaken MapFLACStepsTaken()
        {
            return new FLACStepsTaken
            {
                ContactedOrganization = ddlContactedOrganization.SelectedValue,
                RespectiveInstutionResponse = txtRespectiveInstutionResponse.Text,
                FamilyAskToDoDetails = txtFamilyAskToDoDetails.Text,
                ICCSuportDetail = txtICCSuportDetail.Text,
                OrganizationStepsTakenDetails = txtOrganizationStepsTakenDetails.Text,
                CompensationReceived = Convert.ToInt32(rbCompensationReceivedYes.Checked),
                CompensationReceivedHowMuch = txtCompensationReceivedHowMuch.Text,
                CompensationReceivedWhen = txtCompensationReceivedWhen.Text,
                CompensationSolved = Convert.ToInt32(ddlCaseStatus.SelectedValue),
                FinalResult = txtFinalResult.Text
            };
        }

        /// <summary>
        /// The profile is mapped first so the creator's user ID and the "contract-issue" template
        /// tag can be set on it. The section mappers then run in argument order, and all six DTOs
        /// reach the insert call together.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            FLACProfiles flacProfileDTO = null;
            flacProfileDTO = MapFLACProfile();
            flacProfileDTO.CreatedBy = UserAuthentication.GetUserId(Page);
            flacProfileDTO.CaseTemplate = "contract-issue";
            
            FLACProfileBO.InsertFLACProfileContractIssue(
                    flacProfileDTO,
                    MapFLACRecruitmentProcess(),
                    MapFLACEmploymentInformation(),
                    MapFLACClientBehalf(),
                    MapFLACIncidentInformation(),
                    MapFLACStepsTaken()
                );

          // The redirect happens only after the insert call returns. Response.Redirect with one
          // argument ends the current response, and the "#contract-issue" fragment is left for the
          // browser to act on.
          Response.Redirect("~/FLAC/Index.aspx#contract-issue");
        }

        /// <summary>
        /// Rebinding replaces any earlier VDC items with the chosen district's VDCs. An empty
        /// selection skips the rebind and leaves the previous items in place.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                int districtID = Convert.ToInt32(ddlDistrict.SelectedValue);
                ddlVDC.DataSource = VDCBO.GetAllByDistrictID(districtID, true);
                ddlVDC.DataValueField = "VDCID";
                ddlVDC.DataTextField = "VDCName";
                ddlVDC.DataBind();
            }
        }

        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinds the full region list first. This clears any earlier region selection and
            // restores every item, so only the new ethnicity's exclusions get applied.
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
        /// Hides each rbValidRegions item whose integer value is not in the ethnicity's
        /// valid-region list. For example, with item values 1, 2 and 3 and a valid list of [2],
        /// indexes 0 and 2 go into list and both get the hidden attribute, leaving only region 2
        /// visible. When the valid list is empty, every item is hidden.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            List<int> validItems = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);

            if(validItems.Count > 0)
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    // Each item's Value is parsed to int and compared with the valid IDs. Indexes
                    // are collected first and hidden in a second pass.
                    if(!validItems.Exists(region => region==Convert.ToInt32(rbValidRegions.Items[i].Value)))
                    list.Add(i);
                }

                foreach (int i in list)
                {
                    // Adding the "hidden" attribute only affects how the item renders in the
                    // browser. The item stays in the list and keeps its value.
                    rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            } else
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            }
            
        }
    }
}
