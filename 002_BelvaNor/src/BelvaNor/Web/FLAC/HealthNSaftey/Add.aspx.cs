/*
 * Collects a health-and-safety case intake form and saves it as one case. On first load,
 * LoadOptions fills the lookup dropdowns. Changing the district fills the VDC list. Changing the
 * ethnicity rebinds the region list and hides the regions that do not apply to it. On save,
 * btnSave_Click builds seven DTOs from the controls through the Map methods and adds the creator
 * and the "health-and-safety" template to the profile. It hands all seven to
 * FLACProfileBO.InsertFLACProfile in one call and then redirects to the case index.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BelvaNor.Business;
using BelvaNor.DTO;

namespace BelvaNor.Web.FLAC.HealthNSaftey
{
    public partial class Add : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's selections across postbacks,
            // because rebinding a list recreates its items and drops the selected item.
            if (!Page.IsPostBack)
            {
                LoadOptions();
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                // Page_Load runs before control change events, so on an ethnicity change this
                // already sees the newly posted value. The change handler then rebinds the region
                // list, which makes fresh items without attributes, and applies the hiding again.
                // Convert.ToInt32 throws a FormatException if the selected value is empty.
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Fills the seven lookup dropdowns, each with a numeric ID as value and a name or
        /// description as text. The Map methods later parse these selected values with
        /// Convert.ToInt32, so each bound value field must hold an integer. ddlVDC and the region
        /// list are not filled here; their own change handlers fill them.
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

            // Predeparture cost Range
            ddlPredepartureCost.DataSource = PreDepartureCostRangeBO.GetAll(false);
            ddlPredepartureCost.DataValueField = "PreDepartureCostRangeID";
            ddlPredepartureCost.DataTextField = "PreDepartureCostRangeDesc";
            ddlPredepartureCost.DataBind();

            // Departure Route
            ddlDepartureRoute.DataSource = DepartureRouteBO.GetAll(false);
            ddlDepartureRoute.DataValueField = "DepartureRouteID";
            ddlDepartureRoute.DataTextField = "DepartureRouteName";
            ddlDepartureRoute.DataBind();
        }

        /// <summary>
        /// Copies the profile section of the form into a new FLACProfiles. Free-text fields such as
        /// Age, Ward and PassportIssueDate are stored as typed, unparsed. Dropdown IDs are parsed,
        /// and an empty or non-numeric selected value makes Convert.ToInt32 throw before anything
        /// is saved.
        /// </summary>
        protected FLACProfiles MapFLACProfile()
        {
            FLACProfiles FLACProfile = new FLACProfiles();

            FLACProfile.CaseNumber = txtCaseNumber.Text;
            FLACProfile.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            FLACProfile.CaseType = ddlCaseType.SelectedValue;

            // Each group count is parsed in its own try so that a blank or non-numeric entry is
            // swallowed and leaves only that property unset, without stopping the save. For
            // example, "3" stores 3, while "" or "three" leaves NoMaleGroup untouched.
            try
            {
                FLACProfile.NoMaleGroup = Convert.ToInt32(txtNoMaleGroup.Text);
            }
            catch (Exception)
            {
            }

            try
            {
                FLACProfile.NoFemaleGroup = Convert.ToInt32(txtNoFemaleGroup.Text);
            }
            catch (Exception)
            {
            }

            try
            {
                FLACProfile.NoOtherGroup = Convert.ToInt32(txtNoOtherGroup.Text);
            }
            catch (Exception)
            {
            }

            FLACProfile.FullName = txtFullName.Text;
            FLACProfile.Age = txtAge.Text;
            FLACProfile.Gender = ddlGender.SelectedValue;
            FLACProfile.Address = txtAddress.Text;
            FLACProfile.ContactNumber = txtContactNumber.Text;
            FLACProfile.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            // ddlVDC is filled only by ddlDistrict_SelectedIndexChanged, never by LoadOptions. If
            // that handler has not run, the list has no items, SelectedValue is empty and no VDC
            // (0) is stored.
            FLACProfile.VDCID = string.IsNullOrEmpty(ddlVDC.SelectedValue) ? 0 : Convert.ToInt32(ddlVDC.SelectedValue);
            FLACProfile.Ward = txtWardNo.Text;
            FLACProfile.PassportNumber = txtPassportNumber.Text;
            FLACProfile.PassportIssueDate = txtPassportIssueDate.Text;
            FLACProfile.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            FLACProfile.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            FLACProfile.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);

            // "0" is stored when no region item is selected. Otherwise the loop stops at the first
            // selected item and stores its value, which is the GeoBasedEthnicityID bound by
            // LoadGeoBasedEthnicity.
            FLACProfile.ValidRegion = "0";
            for(int k = 0; k < rbValidRegions.Items.Count; k++)
            {
                if(rbValidRegions.Items[k].Selected)
                {
                    FLACProfile.ValidRegion = rbValidRegions.Items[k].Value;
                    break;
                }
            }
            
            FLACProfile.FamilyContactInfo = txtFamilyContact.Text;

            return FLACProfile;
        }

        /// <summary>
        /// Copies the recruitment section. Dates, durations and insurance details are kept as the
        /// text entered; only the two dropdown IDs are parsed.
        /// </summary>
        protected FLACRecruitmentProcess MapFLACRecruitmentProcess()
        {
            FLACRecruitmentProcess fLACRecruitmentProcess = new FLACRecruitmentProcess();

            fLACRecruitmentProcess.RecruitmentProcessType = ddlRecruitmentProcessType.SelectedValue;
            fLACRecruitmentProcess.AgencyDetails = txtAgencyDetails.Text;
            fLACRecruitmentProcess.AgentName = txtAgentName.Text;
            fLACRecruitmentProcess.AgentContactNumber = txtAgentContactNumber.Text;
            fLACRecruitmentProcess.LaborNumber = txtLaborNumber.Text;
            fLACRecruitmentProcess.LaborNumberIssueDate = txtLaborNumberIssuedDate.Text;
            // InsuranceInNepal uses three codes: 2 when "not available" is checked, otherwise
            // Convert.ToInt32(bool) gives 1 when Yes is checked and 0 in every other case. An
            // unanswered question is therefore stored as 0, the same as No.
            if(rbInsuranceNotAvailable.Checked)
            {
                fLACRecruitmentProcess.InsuranceInNepal = 2;
            }
            else {
                fLACRecruitmentProcess.InsuranceInNepal = Convert.ToInt32(rbInsuranceYes.Checked);
            }
            fLACRecruitmentProcess.InsuranceCompany = txtInsuranceCompany.Text;
            fLACRecruitmentProcess.InsurancePolicyNumber = txtInsurancePolicyNumber.Text;
            fLACRecruitmentProcess.InsuranceIssueDate = txtInsuranceIssuedDate.Text;
            fLACRecruitmentProcess.InsuranceDuration = txtInsuranceDuration.Text;
            fLACRecruitmentProcess.MedicalInstitute = txtMedicalInstitute.Text;
            fLACRecruitmentProcess.MedicalCertificateDate = txtMedicalCertifiedDate.Text;
            fLACRecruitmentProcess.MedicalStatus = ddlMedicalStatus.SelectedValue;
            // Both route and cost IDs are parsed, so an empty selection throws here rather than
            // storing 0.
            fLACRecruitmentProcess.PreDepartureCostRangeID = Convert.ToInt32(ddlPredepartureCost.SelectedValue);
            fLACRecruitmentProcess.DepartureDate = txtDepartureDate.Text;
            fLACRecruitmentProcess.DepartureRouteID = Convert.ToInt32(ddlDepartureRoute.SelectedValue);
            fLACRecruitmentProcess.DepartureRouteOther = txtDepartureRouteOther.Text;

            return fLACRecruitmentProcess;
        }

        /// <summary>
        /// Copies the employment section. Each yes/no or documented/undocumented radio pair is
        /// stored through Convert.ToInt32 on the Yes/Documented button: 1 when it is checked, 0
        /// otherwise. Leaving the question unanswered therefore reads as 0. Wages and hours are
        /// kept as text.
        /// </summary>
        protected FLACEmploymentInformation MapFLACEmploymentInformation()
        {
            FLACEmploymentInformation fLACEmploymentInformation = new FLACEmploymentInformation();

            fLACEmploymentInformation.CompanyName = txtCompanyName.Text;
            fLACEmploymentInformation.CompanyAddress = txtComapnyAddress.Text;
            fLACEmploymentInformation.CompanyPhoneNumber = txtCompanyPhoneNumber.Text;
            fLACEmploymentInformation.CompanyFaxNumber = txtCompanyFaxNumber.Text;

            // "Semi" is the fall-through value. It is stored whenever neither Indoor nor Outdoor
            // is checked, including when no option is chosen at all.
            if(rbWEIndoor.Checked)
            {
                fLACEmploymentInformation.WorkingEnvironment = "Indoor";
            }
            else if (rbWEOutdoor.Checked)
            {
                fLACEmploymentInformation.WorkingEnvironment = "Outdoor";
            }
            else
            {
                fLACEmploymentInformation.WorkingEnvironment = "Semi";
            }

            fLACEmploymentInformation.ContractSignedDestinationCountry = Convert.ToInt32(rbContractSignedDestinationCountryYes.Checked);
            fLACEmploymentInformation.HowContractDifferentFromSigned = txtHowContractDifferentFromSigned.Text;
            fLACEmploymentInformation.ContractSignedNepal = Convert.ToInt32(rbContractSignedNepalYes.Checked);
            fLACEmploymentInformation.CopyOfContractSignedDest = Convert.ToInt32(rbCopyOfContractSignedDestYes.Checked);
            fLACEmploymentInformation.NepalJobPosition = txtNepalJobPosition.Text;
            fLACEmploymentInformation.NepalBasicWages = txtNepalBasicWages.Text;
            fLACEmploymentInformation.NepalOvertimeWages = txtNepalOvertimeWages.Text;
            fLACEmploymentInformation.NepalBasicWorkingHours = txtNepalBasicWorkingHours.Text;
            fLACEmploymentInformation.NepalRestWorkingHours = txtNepalRestWorkingHours.Text;
            fLACEmploymentInformation.NepalWorkingDaysPerWeek = txtNepalWorkingDaysPerWeek.Text;
            fLACEmploymentInformation.NepalTotalMonthlySalary = txtNepalTotalMonthlySalary.Text;
            fLACEmploymentInformation.DestinationJobPosition = txtDestinationJobPosition.Text;
            fLACEmploymentInformation.DestinationBasicWages = txtDestinationBasicWages.Text;
            fLACEmploymentInformation.DestinationOvertimeWages = txtDestinationOvertimeWages.Text;
            fLACEmploymentInformation.DestinationBasicWorkingHours = txtDestinationBasicWorkingHours.Text;
            fLACEmploymentInformation.DestinationRestWorkingHours = txtDestinationRestWorkingHours.Text;
            fLACEmploymentInformation.DestinationWorkingDaysPerWeek = txtDestinationWorkingDaysPerWeek.Text;
            fLACEmploymentInformation.DestinationTotalMonthlySalary = txtDestinationTotalMonthlySalary.Text;
            fLACEmploymentInformation.PaymentMode = ddlPaymentMode.SelectedValue;
            fLACEmploymentInformation.PaymentModeOther = txtPaymentModeOther.Text;
            fLACEmploymentInformation.NepalMigrationStatus = Convert.ToInt32(rbMigrationNepalDocumented.Checked);
            fLACEmploymentInformation.DestinationMigrationStatus = Convert.ToInt32(rbMigrationDestinationDocumented.Checked);
            fLACEmploymentInformation.DestinationInsurance = Convert.ToInt32(rbDestInsuranceYes.Checked);
            fLACEmploymentInformation.DestInsuranceCompany = txtDestInsuranceCompany.Text;
            fLACEmploymentInformation.DestInsuranceIssuedDate = txtDestInsuranceIssuedDate.Text;
            fLACEmploymentInformation.DestInsuranceDuration = txtDestInsuranceDuration.Text;

            return fLACEmploymentInformation;
        }

        /// <summary>
        /// Copies the details of the person acting for the client. Every value, including the
        /// received date, is kept as entered text.
        /// </summary>
        protected FLACClientBehalf MapFLACClientBehalf()
        {
            FLACClientBehalf fLACClientBehalf = new FLACClientBehalf();

            fLACClientBehalf.Name = txtNameBehalfVictim.Text;
            fLACClientBehalf.Address = txtAddressBehalfVictim.Text;
            fLACClientBehalf.Phone = txtPhoneBehalfVictim.Text;
            fLACClientBehalf.Relation = txtRelationBehalfVictim.Text;
            fLACClientBehalf.CaseReceivedDate = txtCaseReceivedDate.Text;
            fLACClientBehalf.FromWhereCaseReferred = ddlFromWhereCaseReffered.SelectedValue;

            return fLACClientBehalf;
        }

        /// <summary>
        /// Copies the incident section as text. Only NatureOfCases comes from a dropdown, and it is
        /// stored unparsed.
        /// </summary>
        protected FLACIncidentInformation MapFLACIncidentInformation()
        {
            FLACIncidentInformation fLACIncidentInformation = new FLACIncidentInformation();

            fLACIncidentInformation.DateOfIncident = txtDateOfIncident.Text;
            fLACIncidentInformation.PlaceOfIncident = txtPlaceOfIncident.Text;
            fLACIncidentInformation.ProblemFacedDetails = txtProblemFacedDetails.Text;
            fLACIncidentInformation.IncidentDetails = txtIncidentDetails.Text;
            fLACIncidentInformation.SituationCircumstancesBeforeIncident = txtSituationCircumstancesBeforeIncident.Text;
            fLACIncidentInformation.IncidentWitness = txtIncidentWitness.Text;
            fLACIncidentInformation.CountryOfIncident = txtCountryOfIncident.Text;
            fLACIncidentInformation.NatureOfCases = ddlNatureOfCases.SelectedValue;
            
            return fLACIncidentInformation;
        }

        /// <summary>
        /// Copies the medical and compensation section. All amounts, dates and periods are passed
        /// on as raw text, so no numeric or date check happens on this page.
        /// </summary>
        protected FLACMedicalCompensationInformation MapFLACMedicalCompensationInformation()
        {
            FLACMedicalCompensationInformation fLACMedicalCompensationInformation = new FLACMedicalCompensationInformation();

            fLACMedicalCompensationInformation.MedicalInstituteNepal = txtMedicalInstituteNepal.Text;
            fLACMedicalCompensationInformation.MedicalNepalCertificateDate = txtMedicalNepalCertificateDate.Text;
            fLACMedicalCompensationInformation.MedicalNepalCheckupReport = txtMedicalNepalCheckupReport.Text;
            fLACMedicalCompensationInformation.MedicalNepalTestFailedReason = txtMedicalNepalTestFailedReason.Text;
            fLACMedicalCompensationInformation.MedicalTestDest = txtMedicalTestDest.Text;
            fLACMedicalCompensationInformation.MedicalDestTestFailedReason = txtMedicalDestTestFailedReason.Text;
            fLACMedicalCompensationInformation.IDCardNo = txtIDCardNo.Text;
            fLACMedicalCompensationInformation.IDCardDateOfIssue = txtIDCardDateOfIssue.Text;
            fLACMedicalCompensationInformation.IDCardDurationOfValidity = txtIDCardDurationOfValidity.Text;
            fLACMedicalCompensationInformation.VisaNo = txtVisaNo.Text;
            fLACMedicalCompensationInformation.VisaDateOfIssue = txtVisaDateOfIssue.Text;
            fLACMedicalCompensationInformation.VisaDurationOfValidity = txtVisaDurationOfValidity.Text;
            fLACMedicalCompensationInformation.InsuranceDest = txtInsuranceDest.Text;
            fLACMedicalCompensationInformation.InsuranceDestDateOfIssue = txtInsuranceDestDateOfIssue.Text;
            fLACMedicalCompensationInformation.InsuranceDestDurationOfValidity = txtInsuranceDestDurationOfValidity.Text;
            fLACMedicalCompensationInformation.DueSalaryDestAmount = txtDueSalaryDestAmount.Text;
            fLACMedicalCompensationInformation.DueSalaryDestReceivedDate = txtDueSalaryDestReceivedDate.Text;
            fLACMedicalCompensationInformation.DueSalaryDestTimePeriod = txtDueSalaryDestTimePeriod.Text;
            fLACMedicalCompensationInformation.InsuranceDestAmount = txtInsuranceDestAmount.Text;
            fLACMedicalCompensationInformation.InsuranceDestReceivedDate = txtInsuranceDestReceivedDate.Text;
            fLACMedicalCompensationInformation.InsuranceDestTimePeriod = txtInsuranceDestTimePeriod.Text;
            fLACMedicalCompensationInformation.FEPBSourceAmount = txtFEPBSourceAmount.Text;
            fLACMedicalCompensationInformation.FEPBSourceReceivedDate = txtFEPBSourceReceivedDate.Text;
            fLACMedicalCompensationInformation.FEPBSourceTimePeriod = txtFEPBSourceTimePeriod.Text;
            fLACMedicalCompensationInformation.InsuranceSourceAmount = txtInsuranceSourceAmount.Text;
            fLACMedicalCompensationInformation.InsuranceSourceReceivedDate = txtInsuranceSourceReceivedDate.Text;
            fLACMedicalCompensationInformation.InsuranceSourceTimePeriod = txtInsuranceSourceTimePeriod.Text;
            fLACMedicalCompensationInformation.CompensationExplanation = txtCompensationExplanation.Text;

            return fLACMedicalCompensationInformation;
        }

        /// <summary>
        /// Copies the steps-taken section. CompensationSolved is the only parsed value.
        /// </summary>
        protected FLACStepsTaken MapFLACStepsTaken()
        {
            FLACStepsTaken fLACStepsTaken = new FLACStepsTaken();

            fLACStepsTaken.WhoReferredCase = ddlWhoReferredCase.SelectedValue;
            fLACStepsTaken.WhoReferredCaseOther = txtWhoReferredCaseOther.Text;
            fLACStepsTaken.ContactedOrganization = ddlContactedOrganization.SelectedValue;
            fLACStepsTaken.OtherSupportReactionDetail = txtOtherSupportReactionDetail.Text;
            fLACStepsTaken.ICCSuportDetail = txtICCSuportDetail.Text;
            fLACStepsTaken.WithHospital = txtWithHospital.Text;
            fLACStepsTaken.WithCompany = txtWithCompany.Text;
            fLACStepsTaken.WithDOFE = txtWithDOFE.Text;
            fLACStepsTaken.WithAgentRecruitmentAgent = txtWithAgentRecruitmentAgent.Text;
            fLACStepsTaken.WithICC = txtWithICC.Text;
            fLACStepsTaken.WithEmbassy = txtWithEmbassy.Text;
            fLACStepsTaken.WithFEPB = txtWithFEPB.Text;
            fLACStepsTaken.WithOthers = txtWithOthers.Text;
            fLACStepsTaken.CompensationNepalInsurance = txtCompensationNepalInsurance.Text;
            fLACStepsTaken.CompensationNepalFEPB = txtCompensationNepalFEPB.Text;
            fLACStepsTaken.CompensationNepalRecruitmentAgency = txtCompensationNepalRecruitmentAgency.Text;
            fLACStepsTaken.CompensationDestEmployer = txtCompensationDestEmployer.Text;
            fLACStepsTaken.CompensationDestInsuranceCompany = txtCompensationDestInsuranceCompany.Text;
            // CompensationSolved is read from ddlCaseStatus and parsed to an integer. An empty or
            // non-numeric case status throws here.
            fLACStepsTaken.CompensationSolved = Convert.ToInt32(ddlCaseStatus.SelectedValue);
            fLACStepsTaken.FinalResult = txtFinalResult.Text;

            return fLACStepsTaken;
        }

        /// <summary>
        /// Builds the profile first so that CreatedBy and CaseTemplate can be set on it. The
        /// remaining six Map calls are then evaluated left to right as arguments, all reading the
        /// posted controls. If mapping or the insert throws, the redirect is never reached.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            FLACProfiles FLACProfile = MapFLACProfile();
            FLACProfile.CreatedBy = UserAuthentication.GetUserId(Page);
            // The template key is the same string used as the anchor in the redirect below, so the
            // index opens on this case type.
            FLACProfile.CaseTemplate = "health-and-safety";
            FLACProfileBO.InsertFLACProfile(FLACProfile, MapFLACRecruitmentProcess(), MapFLACEmploymentInformation(),
                MapFLACClientBehalf(), MapFLACIncidentInformation(), MapFLACMedicalCompensationInformation(), MapFLACStepsTaken());
            // Response.Redirect(string) ends the current response, so nothing placed after this
            // line runs.
            Response.Redirect("~/FLAC/Index.aspx#health-and-safety");
        }

        /// <summary>
        /// Fills the VDC list with the VDCs of the chosen district. When the district value is
        /// empty, the list keeps whatever items it already had. MapFLACProfile stores VDC 0 only
        /// while the list has no items.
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

        /// <summary>
        /// Rebinding first gives fresh region items with no hidden attributes and clears any
        /// earlier region selection. Only then are the regions invalid for the chosen ethnicity
        /// hidden. Without the rebind, attributes set earlier in the request would stay on the
        /// items.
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
        /// Binds every geo-based region, whatever the ethnicity. Narrowing the list is left to
        /// LoadValidRegions, which hides items instead of removing them.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }

        /// <summary>
        /// Item indices that LoadValidRegions marks for hiding. As an instance field it starts
        /// empty on each request, because the page object is created per request. It is not cleared
        /// between calls within one request.
        /// </summary>
        public List<int> list = new List<int>();

        /// <summary>
        /// Hides a region item by adding an HTML hidden attribute when its value is not among the
        /// ethnicity's valid region IDs. The item stays in the list. For example, valid IDs [1, 3]
        /// against items valued 1, 2, 3 put index 1 (value 2) into the list, and only that item is
        /// hidden.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            List<int> lsValidRegions = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            if (lsValidRegions.Count > 0)
            {
                for(int j = 0; j < rbValidRegions.Items.Count; j ++)
                {
                    // Each item value is parsed to an int for the comparison, so a non-numeric
                    // item value would throw a FormatException.
                    if(!lsValidRegions.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[j].Value)))
                    {
                        list.Add(j); 
                    }
                }

                // Hiding is done in a second pass over the collected indices. Any index left in
                // the field from an earlier call in the same request is hidden again as well.
                foreach(int i in list)
                {
                    rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            }
            // if no valid regions are returned for the ethnicity then all regions are hidden
            else
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            }
        }
    }
}
