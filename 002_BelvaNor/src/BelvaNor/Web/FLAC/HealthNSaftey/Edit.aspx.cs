/*
 * Drives an ASP.NET Web Forms edit page for one case record split into seven sections: profile,
 * recruitment process, employment information, client behalf, incident information, medical and
 * compensation information, and steps taken. On the first request Page_Load binds the lookup
 * dropdowns. When the query string carries an ID, each Load method then fetches its section from
 * FLACProfileBO, copies it into the controls and stores the section's own record ID in a hidden
 * field. On save, the matching Map methods rebuild DTOs from the controls, and btnSave_Click
 * attaches the hidden-field IDs and sends all seven to one update call. The ethnicity selection
 * decides which region radio items get a hidden attribute, with the hidden indexes collected in
 * the page's list field.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BelvaNor.Web.FLAC.HealthNSaftey
{
    public partial class Edit : System.Web.UI.Page
    {
        /// <summary>
        /// Contains the indexes of the hidden valid region items
        /// </summary>
        public List<int> list = new List<int>();
        /// <summary>
        /// Runs before postback change and click events such as the SelectedIndexChanged handlers
        /// and btnSave_Click, so on a postback the controls already hold the posted values when it
        /// runs.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding and loading happen only on the first request; on postbacks the controls keep
            // their values through view state, and rebinding the dropdowns here would reset the
            // user's selections.
            if (!Page.IsPostBack)
            {
                // Must run before the Load methods below, because they select dropdown entries by
                // value, and a value can only be selected once the list holds it.
                LoadOptions();

                // Without an ID nothing is loaded and the hidden ID fields stay empty, while
                // btnSave_Click converts those fields to numbers, so saving needs the page to have
                // been opened with an ID; a non-numeric ID makes Convert.ToInt32 throw a
                // FormatException.
                if (!string.IsNullOrEmpty(Request.QueryString.Get("ID")))
                {
                    int FLACProfileID = Convert.ToInt32(Request.QueryString.Get("ID"));

                    // The profile is loaded first; besides its own fields it binds the region
                    // radio items and the VDC dropdown that depend on the stored ethnicity and
                    // district.
                    LoadFLACProfile(FLACProfileID);
                    // Each of the remaining six calls reads one section keyed by the same profile
                    // ID and writes that section's record ID into its own hidden field for the
                    // later save.
                    LoadFLACRecruitmentProcess(FLACProfileID);
                    LoadFLACEmploymentInformation(FLACProfileID);
                    LoadFLACClientBehalf(FLACProfileID);
                    LoadFLACIncidentInformation(FLACProfileID);
                    LoadFLACMedicalCompensationInformation(FLACProfileID);
                    LoadFLACStepsTaken(FLACProfileID);
                }
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                // Assumes a numeric selected value; an empty one would make Convert.ToInt32 throw
                // a FormatException.
                LoadValidRegions(Convert.ToInt32(this.ddlEthnicity.SelectedValue));
            }
        }


        /// <summary>
        /// Binds the seven lookup dropdowns from the business layer, each with an ID as the item
        /// value and a description or name as the text; the Boolean passed to GetAll is true for
        /// five lists and false for the last two.
        /// </summary>
        protected void LoadOptions()
        {
            // Item values are the string forms of the IDs, which is why the Load methods select
            // with ToString and the Map methods read back with Convert.ToInt32.
            ddlDestinationCountry.DataSource = BelvaNor.Business.CountriesBO.GetAll(true);
            ddlDestinationCountry.DataValueField = "CountryID";
            ddlDestinationCountry.DataTextField = "CountryName";
            ddlDestinationCountry.DataBind();

            ddlDistrict.DataSource = BelvaNor.Business.DistrictBO.GetAll(true);
            ddlDistrict.DataValueField = "DistrictID";
            ddlDistrict.DataTextField = "DistrictName";
            ddlDistrict.DataBind();

            ddlEthnicity.DataSource = BelvaNor.Business.EthnicityBO.GetAll(true, "");
            ddlEthnicity.DataValueField = "EthnicityID";
            ddlEthnicity.DataTextField = "EthnicityName";
            ddlEthnicity.DataBind();

            ddlEducationStatus.DataSource = BelvaNor.Business.EducationalStatusBO.GetAll(true);
            ddlEducationStatus.DataValueField = "EducationalStatusID";
            ddlEducationStatus.DataTextField = "EducationalStatusDesc";
            ddlEducationStatus.DataBind();

            ddlMaritalStatus.DataSource = BelvaNor.Business.MaritalStatusBO.GetAll(true);
            ddlMaritalStatus.DataValueField = "MaritalStatusID";
            ddlMaritalStatus.DataTextField = "MaritalStatusDesc";
            ddlMaritalStatus.DataBind();

            ddlPredepartureCost.DataSource = BelvaNor.Business.PreDepartureCostRangeBO.GetAll(false);
            ddlPredepartureCost.DataValueField = "PreDepartureCostRangeID";
            ddlPredepartureCost.DataTextField = "PreDepartureCostRangeDesc";
            ddlPredepartureCost.DataBind();

            ddlDepartureRoute.DataSource = BelvaNor.Business.DepartureRouteBO.GetAll(false);
            ddlDepartureRoute.DataValueField = "DepartureRouteID";
            ddlDepartureRoute.DataTextField = "DepartureRouteName";
            ddlDepartureRoute.DataBind();
        }


        /// <summary>
        /// Fills the personal profile controls and the dependent region and VDC lists.
        /// </summary>
        private void LoadFLACProfile(int FLACProfileID)
        {
            // Kept as text in a hidden field so that the ID survives the postback to
            // btnSave_Click, which reads it back as the record key.
            hfFLACProfileID.Value = FLACProfileID.ToString();

            // Binds a fresh set of region radio items before LoadValidRegions hides some of them,
            // so hiding works on a known, complete item list.
            LoadGeoBasedEthnicity();

            // The assignments below treat the returned profile as non-null.
            BelvaNor.DTO.FLACProfiles flacProfile = BelvaNor.Business.FLACProfileBO.GetFLACProfile(FLACProfileID);

            txtCaseNumber.Text = flacProfile.CaseNumber;
            // Setting SelectedValue to a value absent from an already bound list makes the
            // ListControl throw an ArgumentOutOfRangeException, so stored IDs must exist among the
            // lookups bound in LoadOptions.
            ddlDestinationCountry.SelectedValue = flacProfile.DestinationCountryID.ToString();
            // ddlCaseType, ddlGender and the other dropdowns not bound in LoadOptions are matched
            // against whatever items they already hold, so the stored strings must equal one of
            // those item values.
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
            txtPassportIssueDate.Text = flacProfile.PassportIssueDate;
            ddlMaritalStatus.SelectedValue = flacProfile.MaritalStatusID.ToString();
            ddlEducationStatus.SelectedValue = flacProfile.EducationStatusID.ToString();
            ddlEthnicity.SelectedValue = flacProfile.EthnicityID.ToString();

            txtFamilyContact.Text = flacProfile.FamilyContactInfo;

            // Hides the regions that do not apply to the stored ethnicity; it must follow
            // LoadGeoBasedEthnicity because it addresses the bound items by index.
            LoadValidRegions(Convert.ToInt32(flacProfile.EthnicityID));
            // The VDC list depends on the district, so it is bound for the stored district before
            // the next line selects the stored VDC.
            LoadVDC(flacProfile.DistrictID);
            ddlVDC.SelectedValue = flacProfile.VDCID.ToString();
            var validRegion = flacProfile.ValidRegion;
            // An empty or null stored region leaves every region item unselected.
            if (!string.IsNullOrEmpty(validRegion))
            {
                // Selects the first item whose value equals the stored string exactly; a stored
                // value with no matching item, such as the "0" that MapFLACProfile writes when
                // nothing was chosen, leaves the list unselected unless an item carries that
                // value.
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    if (rbValidRegions.Items[i].Value == validRegion)
                    {
                        rbValidRegions.Items[i].Selected = true;
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Fills the recruitment section and keeps its record ID in hfRecruitmentProcessID for the
        /// save.
        /// </summary>
        private void LoadFLACRecruitmentProcess(int FLACProfileID)
        {
            BelvaNor.DTO.FLACRecruitmentProcess flacRP = BelvaNor.Business.FLACProfileBO.GetFLACRecruitmentProcess(FLACProfileID);

            hfRecruitmentProcessID.Value = flacRP.RecruitmentProcessID.ToString();

            ddlRecruitmentProcessType.SelectedValue = flacRP.RecruitmentProcessType;
            txtAgencyDetails.Text = flacRP.AgencyDetails;
            txtAgentName.Text = flacRP.AgentName;
            txtAgentContactNumber.Text = flacRP.AgentContactNumber;
            txtLaborNumber.Text = flacRP.LaborNumber;
            txtLaborNumberIssuedDate.Text = flacRP.LaborNumberIssueDate;
            
            // InsuranceInNepal is a three-way code: 2 checks Not available, 1 checks Yes, and
            // anything else, including 0, checks No; MapFLACRecruitmentProcess writes the same
            // codes back, so an untouched loaded 1 saves as 1 again.
            if (flacRP.InsuranceInNepal == 2)
            {
                rbInsuranceNotAvailable.Checked = true;
            }
            else if (flacRP.InsuranceInNepal == 1)
            {
                rbInsuranceYes.Checked = true;
            }
            else
            {
                rbInsuranceNo.Checked = true;
            }
            
            txtInsuranceCompany.Text = flacRP.InsuranceCompany;
            txtInsurancePolicyNumber.Text = flacRP.InsurancePolicyNumber;
            txtInsuranceIssuedDate.Text = flacRP.InsuranceIssueDate;
            txtInsuranceDuration.Text = flacRP.InsuranceDuration;
            txtMedicalInstitute.Text = flacRP.MedicalInstitute;
            txtMedicalCertifiedDate.Text = flacRP.MedicalCertificateDate;
            ddlMedicalStatus.SelectedValue = flacRP.MedicalStatus;
            ddlPredepartureCost.SelectedValue = flacRP.PreDepartureCostRangeID.ToString();
            txtDepartureDate.Text = flacRP.DepartureDate;
            ddlDepartureRoute.SelectedValue = flacRP.DepartureRouteID.ToString();
            txtDepartureRouteOther.Text = flacRP.DepartureRouteOther;
        }


        /// <summary>
        /// Fills the employment section and keeps its record ID in hfEmploymentInformationID.
        /// </summary>
        private void LoadFLACEmploymentInformation(int FLACProfileID)
        {
            BelvaNor.DTO.FLACEmploymentInformation flacEI = BelvaNor.Business.FLACProfileBO.GetFLACEmploymentInformation(FLACProfileID);

            hfEmploymentInformationID.Value = flacEI.EmploymentInformationID.ToString();

            txtCompanyName.Text = flacEI.CompanyName;
            txtComapnyAddress.Text = flacEI.CompanyAddress;
            txtCompanyPhoneNumber.Text = flacEI.CompanyPhoneNumber;
            txtCompanyFaxNumber.Text = flacEI.CompanyFaxNumber;

            // The comparison is exact and case-sensitive; null or any other string falls through
            // to the semi option, which MapFLACEmploymentInformation saves back as "Semi".
            if (flacEI.WorkingEnvironment == "Indoor")
            {
                rbWEIndoor.Checked = true;
            }
            else if (flacEI.WorkingEnvironment == "Outdoor")
            {
                rbWEOutdoor.Checked = true;
            }
            else
            {
                rbWESemi.Checked = true;
            }

            // For this flag, the Nepal contract flag and both migration flags, only the value 1
            // checks the first button; 0, 2 or any other number checks the second. The Map method
            // writes 1 or 0 back.
            if (flacEI.ContractSignedDestinationCountry == 1)
            {
                rbContractSignedDestinationCountryYes.Checked = true;
            }
            else
            {
                rbContractSignedDestinationCountryNo.Checked = true;
            }

            txtHowContractDifferentFromSigned.Text = flacEI.HowContractDifferentFromSigned;

            if (flacEI.ContractSignedNepal == 1)
            {
                rbContractSignedNepalYes.Checked = true;
            }
            else
            {
                rbContractSignedNepalNo.Checked = true;
            }

            // Convert.ToBoolean on a number is true for any nonzero value, so here a stored 2 also
            // checks Yes, unlike the == 1 tests above; the two buttons are always set as
            // opposites.
            rbCopyOfContractSignedDestYes.Checked = Convert.ToBoolean(flacEI.CopyOfContractSignedDest);
            rbCopyOfContractSignedDestNo.Checked = !Convert.ToBoolean(flacEI.CopyOfContractSignedDest);

            txtNepalJobPosition.Text = flacEI.NepalJobPosition;
            txtNepalBasicWages.Text = flacEI.NepalBasicWages;
            txtNepalOvertimeWages.Text = flacEI.NepalOvertimeWages;
            txtNepalBasicWorkingHours.Text = flacEI.NepalBasicWorkingHours;
            txtNepalRestWorkingHours.Text = flacEI.NepalRestWorkingHours;
            txtNepalWorkingDaysPerWeek.Text = flacEI.NepalWorkingDaysPerWeek;

            txtDestinationJobPosition.Text = flacEI.DestinationJobPosition;
            txtDestinationBasicWages.Text = flacEI.DestinationBasicWages;
            txtDestinationOvertimeWages.Text = flacEI.DestinationOvertimeWages;
            txtDestinationBasicWorkingHours.Text = flacEI.DestinationBasicWorkingHours;
            txtDestinationRestWorkingHours.Text = flacEI.DestinationRestWorkingHours;
            txtDestinationWorkingDaysPerWeek.Text = flacEI.DestinationWorkingDaysPerWeek;

            // The payment mode is matched by its stored string, and the free-text other field is
            // loaded whatever mode is stored.
            ddlPaymentMode.SelectedValue = flacEI.PaymentMode;
            txtPaymentModeOther.Text = flacEI.PaymentModeOther;

            if (flacEI.NepalMigrationStatus == 1)
            {
                rbMigrationNepalDocumented.Checked = true;
            }
            else
            {
                rbMigrationNepalUnDocumented.Checked = true;
            }

            if (flacEI.DestinationMigrationStatus == 1)
            {
                rbMigrationDestinationDocumented.Checked = true;
            }
            else
            {
                rbMigrationDestinationUnDocumented.Checked = true;
            }

            // Only the Yes button is driven from the stored value, checked for any nonzero number;
            // no other destination-insurance button is set here.
            rbDestInsuranceYes.Checked = Convert.ToBoolean(flacEI.DestinationInsurance);
            txtDestInsuranceCompany.Text = flacEI.DestInsuranceCompany;
            txtDestInsuranceIssuedDate.Text = flacEI.DestInsuranceIssuedDate;
            txtDestInsuranceDuration.Text = flacEI.DestInsuranceDuration;
            txtNepalTotalMonthlySalary.Text = flacEI.NepalTotalMonthlySalary;
            txtDestinationTotalMonthlySalary.Text = flacEI.DestinationTotalMonthlySalary;
        }


        /// <summary>
        /// Fills the client-behalf section and keeps its record ID in hfFLACClientBehalfID.
        /// </summary>
        private void LoadFLACClientBehalf(int FLACProfileID)
        {
            BelvaNor.DTO.FLACClientBehalf flacCB = BelvaNor.Business.FLACProfileBO.GetFLACClientBehalf(FLACProfileID);

            hfFLACClientBehalfID.Value = flacCB.FLACClientBehalfID.ToString();

            txtNameBehalfVictim.Text = flacCB.Name;
            txtAddressBehalfVictim.Text = flacCB.Address;
            txtPhoneBehalfVictim.Text = flacCB.Phone;
            txtRelationBehalfVictim.Text = flacCB.Relation;
            txtCaseReceivedDate.Text = flacCB.CaseReceivedDate;
            ddlFromWhereCaseReffered.SelectedValue = flacCB.FromWhereCaseReferred;
        }


        /// <summary>
        /// Fills the incident section and keeps its record ID in hfFLACIncidentInformationID; every
        /// field except the nature-of-cases dropdown is plain text, dates included.
        /// </summary>
        private void LoadFLACIncidentInformation(int FLACProfileID)
        {
            BelvaNor.DTO.FLACIncidentInformation flacII = BelvaNor.Business.FLACProfileBO.GetFLACIncidentInformation(FLACProfileID);

            hfFLACIncidentInformationID.Value = flacII.FLACIncidentInformationID.ToString();

            txtCountryOfIncident.Text = flacII.CountryOfIncident;
            txtDateOfIncident.Text = flacII.DateOfIncident;
            txtPlaceOfIncident.Text = flacII.PlaceOfIncident;
            txtProblemFacedDetails.Text = flacII.ProblemFacedDetails;
            txtIncidentDetails.Text = flacII.IncidentDetails;
            txtSituationCircumstancesBeforeIncident.Text = flacII.SituationCircumstancesBeforeIncident;
            txtIncidentWitness.Text = flacII.IncidentWitness;
            ddlNatureOfCases.SelectedValue = flacII.NatureOfCases;
        }


        /// <summary>
        /// Copies the medical and compensation section into text boxes one to one; every value
        /// here, amounts and dates included, is assigned as text with no parsing or formatting.
        /// </summary>
        private void LoadFLACMedicalCompensationInformation(int FLACProfileID)
        {
            BelvaNor.DTO.FLACMedicalCompensationInformation flacMC = BelvaNor.Business.FLACProfileBO.GetFLACMedicalCompensationInformation(FLACProfileID);

            hfFLACMedicalCompensationInformationID.Value = flacMC.FLACMedicalCompensationInformationID.ToString();

            txtMedicalInstituteNepal.Text = flacMC.MedicalInstituteNepal;
            txtMedicalNepalCertificateDate.Text = flacMC.MedicalNepalCertificateDate;
            txtMedicalNepalCheckupReport.Text = flacMC.MedicalNepalCheckupReport;
            txtMedicalNepalTestFailedReason.Text = flacMC.MedicalNepalTestFailedReason;
            txtMedicalTestDest.Text = flacMC.MedicalTestDest;
            txtMedicalDestTestFailedReason.Text = flacMC.MedicalDestTestFailedReason;
            txtIDCardNo.Text = flacMC.IDCardNo;
            txtIDCardDateOfIssue.Text = flacMC.IDCardDateOfIssue;
            txtIDCardDurationOfValidity.Text = flacMC.IDCardDurationOfValidity;
            txtVisaNo.Text = flacMC.VisaNo;
            txtVisaDateOfIssue.Text = flacMC.VisaDateOfIssue;
            txtVisaDurationOfValidity.Text = flacMC.VisaDurationOfValidity;
            txtInsuranceDest.Text = flacMC.InsuranceDest;
            txtInsuranceDestDateOfIssue.Text = flacMC.InsuranceDestDateOfIssue;
            txtInsuranceDestDurationOfValidity.Text = flacMC.InsuranceDestDurationOfValidity;
            txtDueSalaryDestAmount.Text = flacMC.DueSalaryDestAmount;
            txtDueSalaryDestReceivedDate.Text = flacMC.DueSalaryDestReceivedDate;
            txtDueSalaryDestTimePeriod.Text = flacMC.DueSalaryDestTimePeriod;
            txtInsuranceDestAmount.Text = flacMC.InsuranceDestAmount;
            txtInsuranceDestReceivedDate.Text = flacMC.InsuranceDestReceivedDate;
            txtInsuranceDestTimePeriod.Text = flacMC.InsuranceDestTimePeriod;
            txtFEPBSourceAmount.Text = flacMC.FEPBSourceAmount;
            txtFEPBSourceReceivedDate.Text = flacMC.FEPBSourceReceivedDate;
            txtFEPBSourceTimePeriod.Text = flacMC.FEPBSourceTimePeriod;
            txtInsuranceSourceAmount.Text = flacMC.InsuranceSourceAmount;
            txtInsuranceSourceReceivedDate.Text = flacMC.InsuranceSourceReceivedDate;
            txtInsuranceSourceTimePeriod.Text = flacMC.InsuranceSourceTimePeriod;
            txtCompensationExplanation.Text = flacMC.CompensationExplanation;
        }


        /// <summary>
        /// Fills the steps-taken section; CompensationSolved is its only numeric value, turned into
        /// text to select it in ddlCaseStatus, and MapFLACStepsTaken converts it back to a number.
        /// </summary>
        private void LoadFLACStepsTaken(int FLACProfileID)
        {
            BelvaNor.DTO.FLACStepsTaken flacST = BelvaNor.Business.FLACProfileBO.GetFLACStepsTaken(FLACProfileID);

            hfFLACStepsTakenID.Value = flacST.FLACStepsTakenID.ToString();

            ddlWhoReferredCase.SelectedValue = flacST.WhoReferredCase;
            txtWhoReferredCaseOther.Text = flacST.WhoReferredCaseOther;
            ddlContactedOrganization.SelectedValue = flacST.ContactedOrganization;
            txtOtherSupportReactionDetail.Text = flacST.OtherSupportReactionDetail;
            txtICCSuportDetail.Text = flacST.ICCSuportDetail;
            txtWithHospital.Text = flacST.WithHospital;
            txtWithCompany.Text = flacST.WithCompany;
            txtWithDOFE.Text = flacST.WithDOFE;
            txtWithAgentRecruitmentAgent.Text = flacST.WithAgentRecruitmentAgent;
            txtWithICC.Text = flacST.WithICC;
            txtWithEmbassy.Text = flacST.WithEmbassy;
            txtWithFEPB.Text = flacST.WithFEPB;
            txtWithOthers.Text = flacST.WithOthers;
            txtCompensationNepalInsurance.Text = flacST.CompensationNepalInsurance;
            txtCompensationNepalFEPB.Text = flacST.CompensationNepalFEPB;
            txtCompensationNepalRecruitmentAgency.Text = flacST.CompensationNepalRecruitmentAgency;
            txtCompensationDestEmployer.Text = flacST.CompensationDestEmployer;
            txtCompensationDestInsuranceCompany.Text = flacST.CompensationDestInsuranceCompany;
            ddlCaseStatus.SelectedValue = flacST.CompensationSolved.ToString();
            txtFinalResult.Text = flacST.FinalResult;
        }


        /// <summary>
        /// Map
        /// </summary>
        /// <returns></returns>
        protected BelvaNor.DTO.FLACProfiles MapFLACProfile()
        {
            // Builds a new DTO from the controls; FLACProfileID and UpdatedBy are not set here and
            // are added by btnSave_Click.
            BelvaNor.DTO.FLACProfiles flacProfile = new BelvaNor.DTO.FLACProfiles();

            flacProfile.CaseNumber = txtCaseNumber.Text;
            // Dropdown IDs are converted without a guard, so each needs a numeric selected value;
            // an empty selection makes Convert.ToInt32 throw a FormatException and ends the save.
            flacProfile.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            flacProfile.CaseType = ddlCaseType.SelectedValue;

            // The three group counts are optional: empty or non-numeric text, or a number outside
            // Int32 range, throws inside the try and is discarded, leaving the property at
            // whatever the new DTO holds. For example, "abc" in txtNoMaleGroup leaves NoMaleGroup
            // unset while every other field still maps.
            try
            {
                flacProfile.NoMaleGroup = Convert.ToInt32(txtNoMaleGroup.Text);
            }
            catch (Exception ex){ }

            try
            {
                flacProfile.NoFemaleGroup = Convert.ToInt32(txtNoFemaleGroup.Text);
            }
            catch (Exception ex){ } 

            try
            {
                flacProfile.NoOtherGroup = Convert.ToInt32(txtNoOtherGroup.Text);
            }
            catch (Exception ex){ }

            flacProfile.FullName = txtFullName.Text;
            flacProfile.Age = txtAge.Text;
            flacProfile.Gender = ddlGender.SelectedValue;
            flacProfile.Address = txtAddress.Text;
            flacProfile.ContactNumber = txtContactNumber.Text;
            flacProfile.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            flacProfile.VDCID = Convert.ToInt32(ddlVDC.SelectedValue);
            flacProfile.Ward = txtWardNo.Text;
            flacProfile.PassportNumber = txtPassportNumber.Text;
            flacProfile.PassportIssueDate = txtPassportIssueDate.Text;
            flacProfile.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            flacProfile.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            flacProfile.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);
            
            // Value stored when no region item is selected.
            flacProfile.ValidRegion = "0";
            // Takes the first selected item and stops, so only one region value is stored even if
            // more were selected.
            for (int i = 0; i < this.rbValidRegions.Items.Count; i++)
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


        /// <summary>
        /// Map
        /// </summary>
        /// <returns></returns>
        protected BelvaNor.DTO.FLACRecruitmentProcess MapFLACRecruitmentProcess()
        {
            // Builds the recruitment DTO; RecruitmentProcessID is added afterwards by
            // btnSave_Click from the hidden field.
            BelvaNor.DTO.FLACRecruitmentProcess flacRP = new BelvaNor.DTO.FLACRecruitmentProcess();

            flacRP.RecruitmentProcessType = ddlRecruitmentProcessType.SelectedValue;
            flacRP.AgencyDetails = txtAgencyDetails.Text;
            flacRP.AgentName = txtAgentName.Text;
            flacRP.AgentContactNumber = txtAgentContactNumber.Text;
            flacRP.LaborNumber = txtLaborNumber.Text;
            flacRP.LaborNumberIssueDate = txtLaborNumberIssuedDate.Text;
            // Mirrors the three-way load: Not available gives 2; otherwise Convert.ToInt32 of the
            // Yes state gives 1 when Yes is checked and 0 when it is not, so the No button itself
            // is never read.
            if (rbInsuranceNotAvailable.Checked)
            {
                flacRP.InsuranceInNepal = 2;
            }
            else
            {
                flacRP.InsuranceInNepal = Convert.ToInt32(rbInsuranceYes.Checked);
            }
            flacRP.InsuranceCompany = txtInsuranceCompany.Text;
            flacRP.InsurancePolicyNumber = txtInsurancePolicyNumber.Text;
            flacRP.InsuranceIssueDate = txtInsuranceIssuedDate.Text;
            flacRP.InsuranceDuration = txtInsuranceDuration.Text;
            flacRP.MedicalInstitute = txtMedicalInstitute.Text;
            flacRP.MedicalCertificateDate = txtMedicalCertifiedDate.Text;
            flacRP.MedicalStatus = ddlMedicalStatus.SelectedValue;
            // Both lookup IDs need a numeric selected value for Convert.ToInt32 to succeed.
            flacRP.PreDepartureCostRangeID = Convert.ToInt32(ddlPredepartureCost.SelectedValue);
            flacRP.DepartureDate = txtDepartureDate.Text;
            flacRP.DepartureRouteID = Convert.ToInt32(ddlDepartureRoute.SelectedValue);
            flacRP.DepartureRouteOther = txtDepartureRouteOther.Text;

            return flacRP;
        }


        /// <summary>
        /// Map
        /// </summary>
        /// <returns></returns>
        protected BelvaNor.DTO.FLACEmploymentInformation MapFLACEmploymentInformation()
        {
            // Builds the employment DTO; each Yes button's Boolean becomes 1 or 0 through
            // Convert.ToInt32, matching the == 1 checks in LoadFLACEmploymentInformation.
            BelvaNor.DTO.FLACEmploymentInformation flacEI = new BelvaNor.DTO.FLACEmploymentInformation();

            flacEI.CompanyName = txtCompanyName.Text;
            flacEI.CompanyAddress = txtComapnyAddress.Text;
            flacEI.CompanyPhoneNumber = txtCompanyPhoneNumber.Text;
            flacEI.CompanyFaxNumber = txtCompanyFaxNumber.Text;

            // Checks Indoor, then Outdoor, and falls back to "Semi" when neither is checked, so a
            // group with no choice still saves as "Semi".
            if (rbWEIndoor.Checked)
            {
                flacEI.WorkingEnvironment = "Indoor";
            }
            else if (rbWEOutdoor.Checked)
            {
                flacEI.WorkingEnvironment = "Outdoor";
            }
            else
            {
                flacEI.WorkingEnvironment = "Semi";
            }

            flacEI.ContractSignedDestinationCountry = Convert.ToInt32(rbContractSignedDestinationCountryYes.Checked);

            flacEI.HowContractDifferentFromSigned = txtHowContractDifferentFromSigned.Text;

            flacEI.ContractSignedNepal = Convert.ToInt32(rbContractSignedNepalYes.Checked);

            // Saved from the Yes button alone as 1 when checked and 0 otherwise.
            flacEI.CopyOfContractSignedDest = Convert.ToInt32(rbCopyOfContractSignedDestYes.Checked);

            flacEI.NepalJobPosition = txtNepalJobPosition.Text;
            flacEI.NepalBasicWages = txtNepalBasicWages.Text;
            flacEI.NepalOvertimeWages = txtNepalOvertimeWages.Text;
            flacEI.NepalBasicWorkingHours = txtNepalBasicWorkingHours.Text;
            flacEI.NepalRestWorkingHours = txtNepalRestWorkingHours.Text;
            flacEI.NepalWorkingDaysPerWeek = txtNepalWorkingDaysPerWeek.Text;
            flacEI.NepalTotalMonthlySalary = txtNepalTotalMonthlySalary.Text;

            flacEI.DestinationJobPosition = txtDestinationJobPosition.Text;
            flacEI.DestinationBasicWages = txtDestinationBasicWages.Text;
            flacEI.DestinationOvertimeWages = txtDestinationOvertimeWages.Text;
            flacEI.DestinationBasicWorkingHours = txtDestinationBasicWorkingHours.Text;
            flacEI.DestinationRestWorkingHours = txtDestinationRestWorkingHours.Text;
            flacEI.DestinationWorkingDaysPerWeek = txtDestinationWorkingDaysPerWeek.Text;
            flacEI.DestinationTotalMonthlySalary = txtDestinationTotalMonthlySalary.Text;

            flacEI.PaymentMode = ddlPaymentMode.SelectedValue;
            flacEI.PaymentModeOther = txtPaymentModeOther.Text;

            flacEI.NepalMigrationStatus = Convert.ToInt32(rbMigrationNepalDocumented.Checked);

            flacEI.DestinationMigrationStatus = Convert.ToInt32(rbMigrationDestinationDocumented.Checked);

            // As with the copy-of-contract flag, only the Yes button is read, giving 1 when
            // checked and 0 otherwise.
            flacEI.DestinationInsurance = Convert.ToInt32(rbDestInsuranceYes.Checked);
            flacEI.DestInsuranceCompany = txtDestInsuranceCompany.Text;
            flacEI.DestInsuranceIssuedDate = txtDestInsuranceIssuedDate.Text;
            flacEI.DestInsuranceDuration = txtDestInsuranceDuration.Text;

            return flacEI;
        }


        /// <summary>
        /// Map
        /// </summary>
        /// <returns></returns>
        protected BelvaNor.DTO.FLACClientBehalf MapFLACClientBehalf()
        {
            // Builds the client-behalf DTO from the text boxes and the referral dropdown; its
            // record ID is added by btnSave_Click.
            BelvaNor.DTO.FLACClientBehalf flacCB = new BelvaNor.DTO.FLACClientBehalf();

            flacCB.Name = txtNameBehalfVictim.Text;
            flacCB.Address = txtAddressBehalfVictim.Text;
            flacCB.Phone = txtPhoneBehalfVictim.Text;
            flacCB.Relation = txtRelationBehalfVictim.Text;
            flacCB.CaseReceivedDate = txtCaseReceivedDate.Text;
            flacCB.FromWhereCaseReferred = ddlFromWhereCaseReffered.SelectedValue;

            return flacCB;
        }


        /// <summary>
        /// Map
        /// </summary>
        /// <returns></returns>
        protected BelvaNor.DTO.FLACIncidentInformation MapFLACIncidentInformation()
        {
            // Builds the incident DTO; the assignment order differs from the load method, but each
            // property maps back to the same control it was loaded into.
            BelvaNor.DTO.FLACIncidentInformation flacII = new BelvaNor.DTO.FLACIncidentInformation();

            flacII.DateOfIncident = txtDateOfIncident.Text;
            flacII.PlaceOfIncident = txtPlaceOfIncident.Text;
            flacII.ProblemFacedDetails = txtProblemFacedDetails.Text;
            flacII.IncidentDetails = txtIncidentDetails.Text;
            flacII.SituationCircumstancesBeforeIncident = txtSituationCircumstancesBeforeIncident.Text;
            flacII.IncidentWitness = txtIncidentWitness.Text;
            flacII.CountryOfIncident = txtCountryOfIncident.Text;
            flacII.NatureOfCases = ddlNatureOfCases.SelectedValue;

            return flacII;
        }


        /// <summary>
        /// Builds the medical and compensation DTO as a straight text copy of each box, the reverse
        /// of LoadFLACMedicalCompensationInformation; its record ID is left for btnSave_Click to
        /// set.
        /// </summary>
        protected BelvaNor.DTO.FLACMedicalCompensationInformation MapFLACMedicalCompensationInformation()
        {
            BelvaNor.DTO.FLACMedicalCompensationInformation flacMC = new BelvaNor.DTO.FLACMedicalCompensationInformation();

            flacMC.MedicalInstituteNepal = txtMedicalInstituteNepal.Text;
            flacMC.MedicalNepalCertificateDate = txtMedicalNepalCertificateDate.Text;
            flacMC.MedicalNepalCheckupReport = txtMedicalNepalCheckupReport.Text;
            flacMC.MedicalNepalTestFailedReason = txtMedicalNepalTestFailedReason.Text;
            flacMC.MedicalTestDest = txtMedicalTestDest.Text;
            flacMC.MedicalDestTestFailedReason = txtMedicalDestTestFailedReason.Text;
            flacMC.IDCardNo = txtIDCardNo.Text;
            flacMC.IDCardDateOfIssue = txtIDCardDateOfIssue.Text;
            flacMC.IDCardDurationOfValidity = txtIDCardDurationOfValidity.Text;
            flacMC.VisaNo = txtVisaNo.Text;
            flacMC.VisaDateOfIssue = txtVisaDateOfIssue.Text;
            flacMC.VisaDurationOfValidity = txtVisaDurationOfValidity.Text;
            flacMC.InsuranceDest = txtInsuranceDest.Text;
            flacMC.InsuranceDestDateOfIssue = txtInsuranceDestDateOfIssue.Text;
            flacMC.InsuranceDestDurationOfValidity = txtInsuranceDestDurationOfValidity.Text;
            flacMC.DueSalaryDestAmount = txtDueSalaryDestAmount.Text;
            flacMC.DueSalaryDestReceivedDate = txtDueSalaryDestReceivedDate.Text;
            flacMC.DueSalaryDestTimePeriod = txtDueSalaryDestTimePeriod.Text;
            flacMC.InsuranceDestAmount = txtInsuranceDestAmount.Text;
            flacMC.InsuranceDestReceivedDate = txtInsuranceDestReceivedDate.Text;
            flacMC.InsuranceDestTimePeriod = txtInsuranceDestTimePeriod.Text;
            flacMC.FEPBSourceAmount = txtFEPBSourceAmount.Text;
            flacMC.FEPBSourceReceivedDate = txtFEPBSourceReceivedDate.Text;
            flacMC.FEPBSourceTimePeriod = txtFEPBSourceTimePeriod.Text;
            flacMC.InsuranceSourceAmount = txtInsuranceSourceAmount.Text;
            flacMC.InsuranceSourceReceivedDate = txtInsuranceSourceReceivedDate.Text;
            flacMC.InsuranceSourceTimePeriod = txtInsuranceSourceTimePeriod.Text;
            flacMC.CompensationExplanation = txtCompensationExplanation.Text;
            
            return flacMC;
        }


        /// <summary>
        /// Builds the steps-taken DTO; its record ID is assigned by btnSave_Click.
        /// </summary>
        protected BelvaNor.DTO.FLACStepsTaken MapFLACStepsTaken()
        {
            BelvaNor.DTO.FLACStepsTaken flacST = new BelvaNor.DTO.FLACStepsTaken();

            flacST.WhoReferredCase = ddlWhoReferredCase.SelectedValue; 
            flacST.WhoReferredCaseOther = txtWhoReferredCaseOther.Text; 
            flacST.ContactedOrganization = ddlContactedOrganization.SelectedValue;
            flacST.OtherSupportReactionDetail = txtOtherSupportReactionDetail.Text;
            flacST.ICCSuportDetail = txtICCSuportDetail.Text;
            flacST.WithHospital = txtWithHospital.Text;
            flacST.WithCompany = txtWithCompany.Text;
            flacST.WithDOFE = txtWithDOFE.Text;
            flacST.WithAgentRecruitmentAgent = txtWithAgentRecruitmentAgent.Text;
            flacST.WithICC = txtWithICC.Text;
            flacST.WithEmbassy = txtWithEmbassy.Text;
            flacST.WithFEPB = txtWithFEPB.Text;
            flacST.WithOthers = txtWithOthers.Text;
            flacST.CompensationNepalInsurance = txtCompensationNepalInsurance.Text;
            flacST.CompensationNepalFEPB = txtCompensationNepalFEPB.Text;
            flacST.CompensationNepalRecruitmentAgency = txtCompensationNepalRecruitmentAgency.Text;
            flacST.CompensationDestEmployer = txtCompensationDestEmployer.Text;
            flacST.CompensationDestInsuranceCompany = txtCompensationDestInsuranceCompany.Text;
            // Needs a numeric selected value in ddlCaseStatus; an empty or non-numeric one makes
            // Convert.ToInt32 throw.
            flacST.CompensationSolved = Convert.ToInt32(ddlCaseStatus.SelectedValue);
            flacST.FinalResult = txtFinalResult.Text;
            return flacST;
        }       


        /// <summary>
        /// Runs on postback after Page_Load and rebinds the VDC list for the newly chosen district,
        /// replacing the previous district's VDCs and their selection.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty district value would fail in Convert.ToInt32, so in that case the VDC list
            // is left as it was.
            if (!string.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                LoadVDC(Convert.ToInt32(ddlDistrict.SelectedValue));
            }
        }


        /// <summary>
        /// Replaces the VDC items with those of the given district; callers that need a selection
        /// set it afterwards, as LoadFLACProfile does.
        /// </summary>
        private void LoadVDC(int DistrictID)
        {
            ddlVDC.DataSource = BelvaNor.Business.VDCBO.GetAllByDistrictID(DistrictID, true);
            ddlVDC.DataValueField = "VDCID";
            ddlVDC.DataTextField = "VDCName";
            ddlVDC.DataBind();
        }


        /// <summary>
        /// Rebinding replaces the region items, dropping both their hidden attributes and any
        /// selected region, so a change of ethnicity starts with no region chosen.
        /// </summary>
        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGeoBasedEthnicity();
            // With an empty ethnicity value the hiding step is skipped, leaving every freshly
            // bound region visible.
            if (!string.IsNullOrEmpty(ddlEthnicity.SelectedValue))
            {
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }


        /// <summary>
        /// Binds every geo-based region as an item whose value is its ID; LoadValidRegions parses
        /// those values back into numbers.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = BelvaNor.Business.EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }


        /// <summary>
        /// Hides, by adding a hidden HTML attribute, each region item whose numeric value is not
        /// among the regions returned for the ethnicity, and hides every item when none are
        /// returned. Items are not removed, so one selected earlier stays selected even when
        /// hidden.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            // Example: item values 1, 2 and 3 with a returned list of {2} add indexes 0 and 2 to
            // list and hide those two items, leaving only region 2 visible.
            List<int> list1 = BelvaNor.Business.EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);

            if (list1.Count > 0)
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    // Each item value is parsed with Convert.ToInt32, so every bound value must be
                    // numeric.
                    if (!list1.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[i].Value)))
                    {
                        list.Add(i);
                    }
                }
                // Walks the whole page-level list, not only indexes added by this call; within one
                // postback this method can run from both Page_Load and the ethnicity handler, and
                // since both read the same ethnicity selection, repeated indexes hide the same
                // items again.
                foreach (int listItem in list)
                {
                    rbValidRegions.Items[listItem].Attributes.Add("hidden", "hidden");
                }
            }
            else
            {
                // No valid regions for this ethnicity means no region item is shown at all.
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            }
        }


        /// <summary>
        /// Saves all seven sections in one business call; each Map method reads the current
        /// controls, and each record ID comes from the hidden field filled on the first load.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            BelvaNor.DTO.FLACProfiles flacProfile = this.MapFLACProfile();
            // The current user is recorded as the updater on the profile only; the other six DTOs
            // carry no user.
            flacProfile.UpdatedBy = UserAuthentication.GetUserId(Page);
            // Convert.ToInt32 throws a FormatException when this hidden field is empty, as it is
            // when the page was opened without an ID; the same holds for the six section IDs
            // below.
            flacProfile.FLACProfileID = Convert.ToInt32(hfFLACProfileID.Value);

            BelvaNor.DTO.FLACRecruitmentProcess flacRecruitmentProcess = this.MapFLACRecruitmentProcess();
            flacRecruitmentProcess.RecruitmentProcessID = Convert.ToInt32(hfRecruitmentProcessID.Value);

            BelvaNor.DTO.FLACEmploymentInformation flacEmploymentInformation = this.MapFLACEmploymentInformation();
            flacEmploymentInformation.EmploymentInformationID = Convert.ToInt32(hfEmploymentInformationID.Value);

            BelvaNor.DTO.FLACClientBehalf flacClientBehalf = this.MapFLACClientBehalf();
            flacClientBehalf.FLACClientBehalfID = Convert.ToInt32(hfFLACClientBehalfID.Value);

            BelvaNor.DTO.FLACIncidentInformation flacIncidentInformation = this.MapFLACIncidentInformation();
            flacIncidentInformation.FLACIncidentInformationID = Convert.ToInt32(hfFLACIncidentInformationID.Value);

            BelvaNor.DTO.FLACMedicalCompensationInformation flacMedicalCompensationInformation = this.MapFLACMedicalCompensationInformation();
            flacMedicalCompensationInformation.FLACMedicalCompensationInformationID = Convert.ToInt32(hfFLACMedicalCompensationInformationID.Value);

            BelvaNor.DTO.FLACStepsTaken flacStepsTaken = this.MapFLACStepsTaken();
            flacStepsTaken.FLACStepsTakenID = Convert.ToInt32(hfFLACStepsTakenID.Value);

            // Sends the profile and six sections together; no result of this call is used before
            // the redirect.
            BelvaNor.Business.FLACProfileBO.UpdateFLACProfile(
                                flacProfile,
                                flacRecruitmentProcess,
                                flacEmploymentInformation,
                                flacClientBehalf,
                                flacIncidentInformation,
                                flacMedicalCompensationInformation,
                                flacStepsTaken);

            // Returns to the index page with a fragment naming the health and safety section;
            // Response.Redirect with one argument ends the current response, so nothing after it
            // would run.
            Response.Redirect("~/FLAC/Index.aspx#health-and-safety");
        }
    }
}
