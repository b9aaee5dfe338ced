/*
 * Loads an existing death case, stored as seven sections (profile, recruitment, employment,
 * incident, client behalf, steps taken and compensation), into an edit form and saves the edited
 * form back. On the first request the lookup lists are bound, the record ID is read from the query
 * string, and one Load method per section fetches that section through FLACProfileBO and fills its
 * controls. Each Load method also keeps the section's own record ID in a hidden field so the ID
 * survives postbacks. Changing the district rebinds the VDC list, and changing the ethnicity
 * rebinds the region radio list and hides the regions that don't apply. On save, one Map method
 * per section builds a DTO from the controls, btnSave_Click attaches the hidden IDs and the
 * current user, and all seven go to one update call before a redirect.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BelvaNor.Business;
using BelvaNor.DTO;

namespace BelvaNor.Web.FLAC.Death
{
    public partial class Edit : Page
    {
        /// <summary>
        /// Runs on every request, before the dropdown change handlers and the save click of the
        /// same postback, so work done here is in place when those handlers run.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Lookup binding and record loading happen only on the first GET; on postbacks the
            // controls keep their items and values through view state.
            if (!Page.IsPostBack)
            {
                // The option lists must be bound before the record is loaded, because the Load
                // methods set SelectedValue on these lists and a value can only be selected once
                // its item exists.
                LoadOptions();
                // With no ID in the query string the form is left showing only the bound options,
                // and the hidden ID fields stay empty.
                if(!string.IsNullOrEmpty(Request.QueryString.Get("ID")))
                {
                    // Convert.ToInt32 throws a FormatException on a non-numeric ID. The same ID is
                    // then passed to each section loader, which looks up that section for the
                    // profile.
                    int FLACProfileID = Convert.ToInt32(Request.QueryString.Get("ID"));
                    LoadFLACProfile(FLACProfileID);
                    LoadFLACRecruitmentProcess(FLACProfileID);
                    LoadFLACEmploymentInformation(FLACProfileID);
                    LoadFLACDeathIncidentInformation(FLACProfileID);
                    LoadFLACDeathClientBehalf(FLACProfileID);
                    LoadFLACDeathStepsTaken(FLACProfileID);
                    LoadFLACDeathCompensation(FLACProfileID);
                }
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                // Runs before ddlEthnicity_SelectedIndexChanged on the same postback, so when the
                // ethnicity changes the region list is hidden here for the new value and then
                // rebound and hidden again by the handler.
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Binds the seven lookup dropdowns from their business objects. Each binding uses the ID
        /// column as the item value, which is what the Load methods compare against and the Map
        /// methods parse back to int. The boolean passed to each GetAll varies between lists and is
        /// used as given.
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

            ddlEducationStatus.DataSource = Business.EducationalStatusBO.GetAll(true);
            ddlEducationStatus.DataValueField = "EducationalStatusID";
            ddlEducationStatus.DataTextField = "EducationalStatusDesc";
            ddlEducationStatus.DataBind();

            ddlMaritalStatus.DataSource = Business.MaritalStatusBO.GetAll(true);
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
        /// Fills the profile section. The order of steps matters: the region radio list is bound
        /// before its items are hidden or selected, and the VDC list is bound for the stored
        /// district before the stored VDC is selected.
        /// </summary>
        private void LoadFLACProfile(int FLACProfileID)
        {
            // Keeps the profile ID for btnSave_Click, which reads it back as the key of the record
            // being updated.
            hfFLACProfileID.Value = FLACProfileID.ToString();
            // Binds every region item first; LoadValidRegions then only adds a hidden attribute to
            // some of them and never removes items.
            LoadGeoBasedEthnicity();
            FLACProfiles flac = FLACProfileBO.GetFLACProfile(FLACProfileID);
            txtCaseNumber.Text = flac.CaseNumber;
            ddlDestinationCountry.SelectedValue = flac.DestinationCountryID.ToString();
            ddlCaseType.SelectedValue = flac.CaseType;
            txtNoMaleGroup.Text = flac.NoMaleGroup.ToString();
            txtNoFemaleGroup.Text = flac.NoFemaleGroup.ToString();
            txtNoOtherGroup.Text = flac.NoOtherGroup.ToString();
            txtFullName.Text = flac.FullName;
            txtAge.Text = flac.Age;
            ddlGender.SelectedValue = flac.Gender;
            txtAddress.Text = flac.Address;
            txtContactNumber.Text = flac.ContactNumber;
            ddlDistrict.SelectedValue = flac.DistrictID.ToString();
            txtWardNo.Text = flac.Ward;
            txtPassportNumber.Text = flac.PassportNumber;
            txtPassportIssueDate.Text = flac.PassportIssueDate;
            txtCitizenshipNumber.Text = flac.CitizenshipNumber;
            ddlMaritalStatus.SelectedValue = flac.MaritalStatusID.ToString();
            ddlEducationStatus.SelectedValue = flac.EducationStatusID.ToString();
            ddlEthnicity.SelectedValue = flac.EthnicityID.ToString();
            txtFamilyContact.Text = flac.FamilyContactInfo;
            // Uses the stored ethnicity rather than the dropdown, although both hold the same
            // value after the line above.
            LoadValidRegions(Convert.ToInt32(flac.EthnicityID));
            // The VDC list depends on the district, so it is bound here for the stored district;
            // LoadOptions does not bind it.
            LoadVDC(flac.DistrictID);
            // Must follow LoadVDC, otherwise the list would hold no VDC items to select.
            ddlVDC.SelectedValue = flac.VDCID.ToString();
            // An empty or null stored region leaves no radio item selected; a value that matches
            // no item also selects nothing.
            string ValidRegion = flac.ValidRegion;
            if (!string.IsNullOrEmpty(ValidRegion))
            {
                // Selects the first item whose value equals the stored region and stops there, so
                // at most one item is marked selected.
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    if (rbValidRegions.Items[i].Value == ValidRegion)
                    {
                        rbValidRegions.Items[i].Selected = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the recruitment section and keeps its record ID in a hidden field for saving.
        /// </summary>
        private void LoadFLACRecruitmentProcess(int FLACProfileID)
        {
            FLACRecruitmentProcess r = FLACProfileBO.GetFLACRecruitmentProcess(FLACProfileID);
            hfRecruitmentProcessID.Value = r.RecruitmentProcessID.ToString();
            ddlRecruitmentProcessType.SelectedValue = r.RecruitmentProcessType;
            txtAgencyDetails.Text = r.AgencyDetails;
            txtAgentName.Text = r.AgentName;
            txtAgentContactNumber.Text = r.AgentContactNumber;
            
            // InsuranceInNepal holds three states: 2 checks "not available", 1 checks "yes", and
            // any other value, such as 0, checks "no". MapFLACRecruitmentProcess writes back the
            // same codes, so a saved "no" reloads as 0 and checks "no" again.
            if(r.InsuranceInNepal == 2)
            {
                rbInsuranceNotAvailable.Checked = true;
            }
            else if(r.InsuranceInNepal == 1)
            {
                rbInsuranceYes.Checked = true;
            }
            else
            {
                rbInsuranceNo.Checked = true;
            }
            txtInsuranceCompany.Text = r.InsuranceCompany;
            txtInsuranceIssuedDate.Text = r.InsuranceIssueDate;
            txtInsuranceDuration.Text = r.InsuranceDuration;
            ddlPredepartureCost.SelectedValue = r.PreDepartureCostRangeID.ToString();
            txtDepartureDate.Text = r.DepartureDate;
            ddlDepartureRoute.SelectedValue = r.DepartureRouteID.ToString();
            txtDepartureRouteOther.Text = r.DepartureRouteOther;
        }

        /// <summary>
        /// Fills the employment section and keeps its record ID in a hidden field for saving.
        /// </summary>
        private void LoadFLACEmploymentInformation(int FLACProfileID)
        {
            FLACEmploymentInformation r = FLACProfileBO.GetFLACEmploymentInformation(FLACProfileID);
            hfEmploymentInformationID.Value = r.EmploymentInformationID.ToString();
            txtCompanyName.Text = r.CompanyName;
            txtComapnyAddress.Text = r.CompanyAddress;
            txtCompanyPhoneNumber.Text = r.CompanyPhoneNumber;
            // Only the exact strings "Indoor" and "Outdoor" pick those buttons. Anything else,
            // including null or the "Semi" that the Map method writes, checks the semi button.
            if (r.WorkingEnvironment == "Indoor")
            {
                rbWEIndoor.Checked = true;
            }
            else if (r.WorkingEnvironment == "Outdoor")
            {
                rbWEOutdoor.Checked = true;
            }
            else
            {
                rbWESemi.Checked = true;
            }
            txtNepalJobPosition.Text = r.NepalJobPosition;
            txtNepalBasicWages.Text = r.NepalBasicWages;
            txtNepalOvertimeWages.Text = r.NepalOvertimeWages;
            txtNepalBasicWorkingHours.Text = r.NepalBasicWorkingHours;
            txtNepalRestWorkingHours.Text = r.NepalRestWorkingHours;
            txtNepalWorkingDaysPerWeek.Text = r.NepalWorkingDaysPerWeek;
            txtDestinationJobPosition.Text = r.DestinationJobPosition;
            txtDestinationBasicWages.Text = r.DestinationBasicWages;
            txtDestinationOvertimeWages.Text = r.DestinationOvertimeWages;
            txtDestinationBasicWorkingHours.Text = r.DestinationBasicWorkingHours;
            txtDestinationRestWorkingHours.Text = r.DestinationRestWorkingHours;
            txtDestinationWorkingDaysPerWeek.Text = r.DestinationWorkingDaysPerWeek;
            
            ddlPaymentMode.SelectedValue = r.PaymentMode;
            txtPaymentModeOther.Text = r.PaymentModeOther;

            // A migration status of 1 means documented and any other value means undocumented.
            // This matches the 1/0 that MapFLACEmploymentInformation produces from the documented
            // button.
            if (r.NepalMigrationStatus == 1)
            {
                rbMigrationNepalDocumented.Checked = true;
            }
            else
            {
                rbMigrationNepalUnDocumented.Checked = true;
            }

            if (r.DestinationMigrationStatus == 1)
            {
                rbMigrationDestinationDocumented.Checked = true;
            }
            else
            {
                rbMigrationDestinationUnDocumented.Checked = true;
            }
            // Convert.ToBoolean on the stored number treats any nonzero value as yes and zero as
            // no. The No button gets the negation, so exactly one button of the pair is checked.
            rbDestInsuranceYes.Checked = Convert.ToBoolean(r.DestinationInsurance);
            rbDestInsuranceNo.Checked = !Convert.ToBoolean(r.DestinationInsurance);
            txtDestInsuranceCompany.Text = r.DestInsuranceCompany;
            txtDestInsuranceIssuedDate.Text = r.DestInsuranceIssuedDate;
            txtDestInsuranceDuration.Text = r.DestInsuranceDuration;

            txtNepalTotalMonthlySalary.Text = r.NepalTotalMonthlySalary;
            txtDestinationTotalMonthlySalary.Text = r.DestinationTotalMonthlySalary;
        }

        /// <summary>
        /// Fills the incident section and keeps its record ID in a hidden field for saving.
        /// </summary>
        private void LoadFLACDeathIncidentInformation(int FLACProfileID)
        {
            FLACDeathIncidentInformation r = FLACProfileBO.GetFLACDeathIncidentInformation(FLACProfileID);
            hfFLACDeathIncidentInformationID.Value = r.FLACDeathIncidentInformationID.ToString();
            txtDateOfIncident.Text = r.DateOfIncident;
            txtCountryOfIncident.Text = r.CountryOfIncident;
            txtPlaceOfIncident.Text = r.PlaceOfIncident;
            txtProblemFacedDetails.Text = r.ProblemFacedDetails;
            txtIncidentDetails.Text = r.IncidentDetails;
            txtWitnessName.Text = r.WitnessName;
            txtWitnessPhone.Text = r.WitnessPhone;
            txtWitnessRelation.Text = r.WitnessRelation;
            // The yes/no pairs here follow the same rule as in the employment section: nonzero
            // checks Yes, zero checks No, and the pair always ends with one button checked.
            rbMedicalHistoryBeforeDeathYes.Checked = Convert.ToBoolean(r.MedicalHistoryBeforeDeath);
            rbMedicalHistoryBeforeDeathNo.Checked = !Convert.ToBoolean(r.MedicalHistoryBeforeDeath);
            txtPersonLastTimeContact.Text = r.PersonLastTimeContact;
            txtPersonLastTimeSendMoney.Text = r.PersonLastTimeSendMoney;
            rbPostMortemDoneYes.Checked = Convert.ToBoolean(r.PostMortemDone); ;
            rbPostMortemDoneNo.Checked = !Convert.ToBoolean(r.PostMortemDone);
            txtPostMortemDoneBy.Text = r.PostMortemDoneBy;
            ddlNatureOfCases.SelectedValue = r.NatureOfCases;
        }

        /// <summary>
        /// Fills the client-behalf section with plain text fields and keeps its record ID in a
        /// hidden field for saving.
        /// </summary>
        private void LoadFLACDeathClientBehalf(int FLACProfileID)
        {
            FLACDeathClientBehalf r = FLACProfileBO.GetFLACDeathClientBehalf(FLACProfileID);
            hfFLACDeathClientBehalfID.Value = r.FLACDeathClientBehalfID.ToString();
            txtNameDest.Text = r.NameDest;
            txtAddressDest.Text = r.AddressDest;
            txtPhoneDest.Text = r.PhoneDest;
            txtRelationDest.Text = r.RelationDest;
            txtNameNepal.Text = r.NameNepal;
            txtAddressNepal.Text = r.AddressNepal;
            txtPhoneNepal.Text = r.PhoneNepal;
            txtRelationNepal.Text = r.RelationNepal;
            txtNameReceiver.Text = r.NameReceiver;
            txtAddressReceiver.Text = r.AddressReceiver;
            txtPhoneReceiver.Text = r.PhoneReceiver;
            txtRelationReceiver.Text = r.RelationReceiver;
            txtVictimStayDuration.Text = r.VictimStayDuration;
            txtCaseReceivedDate.Text = r.CaseReceivedDate;
            txtSeekingSupportFor.Text = r.SeekingSupportFor;
        }

        /// <summary>
        /// Fills the steps-taken section and keeps its record ID in a hidden field for saving.
        /// </summary>
        private void LoadFLACDeathStepsTaken(int FLACProfileID)
        {
            FLACDeathStepsTaken r = FLACProfileBO.GetFLACDeathStepsTaken(FLACProfileID);
            hfFLACDeathStepsTakenID.Value = r.FLACDeathStepsTakenID.ToString();
            ddlContactedOrganization.SelectedValue = r.ContactedOrganization;
            // The checkbox shows the stored StepsTaken value as given: nonzero checks it.
            // MapFLACDeathStepsTaken stores the checkbox back as 1 or 0 in the same field.
            chkNoStepsTaken.Checked = Convert.ToBoolean(r.StepsTaken);
            txtOtherSupportReactionDetail.Text = r.OtherSupportReactionDetail;
            txtICCSuportDetail.Text = r.ICCSuportDetail;
            txtWithEmbassy.Text = r.WithEmbassy;
            txtWithMoFA.Text = r.WithMoFA;
            txtWithConsularDepartment.Text = r.WithConsularDepartment;
            txtWithEmployer.Text = r.WithEmployer;
            txtWithInsuranceCompanyNepal.Text = r.WithInsuranceCompanyNepal;
            txtWithInsuranceCompanyDest.Text = r.WithInsuranceCompanyDest;
            txtWithFEPB.Text = r.WithFEPB;
            txtWithOthers.Text = r.WithOthers;
            rbDidFEPBProvidedTransportationCostYes.Checked = Convert.ToBoolean(r.FEPBProvidedTransportationCost);
            rbDidFEPBProvidedTransportationCostNo.Checked = !Convert.ToBoolean(r.FEPBProvidedTransportationCost);
        }

        /// <summary>
        /// Fills the compensation section and keeps its record ID in a hidden field for saving.
        /// </summary>
        private void LoadFLACDeathCompensation(int FLACProfileID)
        {
            FLACDeathCompensation r = FLACProfileBO.GetFLACDeathCompensation(FLACProfileID);
            hfFLACDeathCompensationID.Value = r.FLACDeathCompensationID.ToString();
            rbInsuranceNepalReceivedYes.Checked = Convert.ToBoolean(r.InsuranceNepalReceived);
            rbInsuranceNepalReceivedNo.Checked = !Convert.ToBoolean(r.InsuranceNepalReceived);
            txtInsuranceNepalReceivedWhen.Text = r.InsuranceNepalReceivedWhen;
            rbInsuranceDestReceivedYes.Checked = Convert.ToBoolean(r.InsuranceDestReceived);
            rbInsuranceDestReceivedNo.Checked = !Convert.ToBoolean(r.InsuranceDestReceived);
            txtInsuranceDestReceivedHowWhom.Text = r.InsuranceDestReceivedHowWhom;
            txtInsuranceDestReceivedWhen.Text = r.InsuranceDestReceivedWhen;
            txtInsuranceDestStepsTaken.Text = r.InsuranceDestStepsTaken;
            rbCompensationReceivedFEPBYes.Checked = Convert.ToBoolean(r.CompensationReceivedFEPB);
            rbCompensationReceivedFEPBNo.Checked = !Convert.ToBoolean(r.CompensationReceivedFEPB);
            txtCompensationReceivedFEPBHowMuch.Text = r.CompensationReceivedFEPBHowMuch;
            txtComepansationReceivedFEPBWhen.Text = r.ComepansationReceivedFEPBWhen;
            txtWhoReceivedCompensation.Text = r.WhoReceivedCompensation;
            // The stored number is turned into text to match a dropdown item value;
            // MapFLACDeathCompensation parses the selected value back to an int.
            ddlCaseStatus.SelectedValue = r.CompensationSolved.ToString();
            txtFinalResult.Text = r.FinalResult;
        }

        /// <summary>
        /// Posts back when the district changes, so the VDC choices can follow the new district.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips rebinding when no district value is selected, which also keeps Convert.ToInt32
            // from being given an empty string.
            if(!string.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                LoadVDC(Convert.ToInt32(ddlDistrict.SelectedValue));
            }
        }

        /// <summary>
        /// Replaces the VDC items with those of the given district. Any earlier VDC selection is
        /// not carried over.
        /// </summary>
        private void LoadVDC(int DistrictID)
        {
            ddlVDC.DataSource = VDCBO.GetAllByDistrictID(DistrictID, true);
            ddlVDC.DataValueField = "VDCID";
            ddlVDC.DataTextField = "VDCName";
            ddlVDC.DataBind();
        }
        /// <summary>
        /// Collects the indexes of region items to hide. It is an instance field, and ASP.NET
        /// creates a new page object for each request, so it starts empty on every request. Within
        /// one request, each LoadValidRegions call appends to it.
        /// </summary>
        public List<int> list = new List<int>();
        /// <summary>
        /// Rebinds the region list to its full set of items, which also clears earlier hidden
        /// attributes and selection. It then hides the regions that don't fit the newly chosen
        /// ethnicity.
        /// </summary>
        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGeoBasedEthnicity();
            if(!string.IsNullOrEmpty(ddlEthnicity.SelectedValue))
            {
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Binds the radio list to every geo-based ethnicity region, using the region ID as the
        /// item value so it can be compared with the valid-region IDs and the stored ValidRegion.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }

        /// <summary>
        /// Hides the region items that the given ethnicity doesn't allow by adding a "hidden"
        /// attribute. The items stay in the list and can still be marked selected.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            // Returns the region IDs allowed for the ethnicity, which are compared against each
            // item's numeric value.
            List<int> validregions = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            // Hide region with ID that are not exists in validregions
            if (validregions.Count > 0)
            {
                // Records each item whose value is not among the allowed IDs. For example, with
                // allowed IDs {2, 5} and items valued 1, 2, 3, indexes 0 and 2 are recorded.
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    if(!validregions.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[i].Value)))
                    {
                        list.Add(i);
                    }
                }
                // Adds the attribute to every index collected in the list field during this
                // request.
                foreach(int index in list)
                {
                    rbValidRegions.Items[index].Attributes.Add("hidden", "hidden");
                }
            }
            else
            {
                // When the ethnicity has no allowed regions, every item is hidden.
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            }
        }

        /// <summary>
        /// Builds a profile DTO from the profile controls. It leaves out the ID and UpdatedBy,
        /// which btnSave_Click sets.
        /// </summary>
        protected FLACProfiles MapFLACProfile()
        {
            FLACProfiles flac = new FLACProfiles();
            flac.CaseNumber = txtCaseNumber.Text;
            flac.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            flac.CaseType = ddlCaseType.SelectedValue;
            // A count that is empty or not a whole number makes Convert.ToInt32 throw. The
            // exception is caught, so the property keeps the value a new FLACProfiles gives it and
            // the save goes on.
            try
            {
                flac.NoMaleGroup = Convert.ToInt32(txtNoMaleGroup.Text);
            }
            catch (Exception) { }
            try
            {
                flac.NoFemaleGroup = Convert.ToInt32(txtNoFemaleGroup.Text);
            }
            catch (Exception) { }
            try
            {
                flac.NoOtherGroup = Convert.ToInt32(txtNoOtherGroup.Text);
            }
            catch (Exception) { }
            flac.FullName = txtFullName.Text;
            flac.Age = txtAge.Text;
            flac.Gender = ddlGender.SelectedValue;
            flac.Address = txtAddress.Text;
            flac.ContactNumber = txtContactNumber.Text;
            // These dropdown values are parsed without a guard, so an empty selected value throws
            // a FormatException here.
            flac.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            flac.VDCID = Convert.ToInt32(ddlVDC.SelectedValue);
            flac.Ward = txtWardNo.Text;
            flac.PassportNumber = txtPassportNumber.Text;
            flac.PassportIssueDate = txtPassportIssueDate.Text;
            flac.CitizenshipNumber = txtCitizenshipNumber.Text;
            flac.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            flac.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            flac.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);
            // "0" is written when no region radio item is selected; otherwise the first selected
            // item's value is written.
            flac.ValidRegion = "0";
            for(int i=0; i< rbValidRegions.Items.Count; i++)
            {
                if (rbValidRegions.Items[i].Selected == true)
                {
                    flac.ValidRegion = rbValidRegions.Items[i].Value;
                    break;
                }
            }
            flac.FamilyContactInfo = txtFamilyContact.Text;
            return flac;
        }

        /// <summary>
        /// Builds the recruitment DTO. The record ID is set afterwards by btnSave_Click.
        /// </summary>
        protected FLACRecruitmentProcess MapFLACRecruitmentProcess()
        {
            FLACRecruitmentProcess frp = new FLACRecruitmentProcess();
            frp.RecruitmentProcessType = ddlRecruitmentProcessType.SelectedValue;
            frp.AgencyDetails = txtAgencyDetails.Text;
            frp.AgentName = txtAgentName.Text;
            frp.AgentContactNumber = txtAgentContactNumber.Text;
            // The "not available" button takes priority and gives 2. Otherwise Convert.ToInt32
            // turns the Yes button's state into 1 or 0, which matches the three codes
            // LoadFLACRecruitmentProcess reads.
            if(rbInsuranceNotAvailable.Checked)
            {
                frp.InsuranceInNepal = 2;
            }
            else
            {
                frp.InsuranceInNepal = Convert.ToInt32(rbInsuranceYes.Checked);
            }
            frp.InsuranceCompany = txtInsuranceCompany.Text;
            frp.InsuranceIssueDate = txtInsuranceIssuedDate.Text;
            frp.InsuranceDuration = txtInsuranceDuration.Text;
            frp.PreDepartureCostRangeID = Convert.ToInt32(ddlPredepartureCost.SelectedValue);
            frp.DepartureDate = txtDepartureDate.Text;
            frp.DepartureRouteID = Convert.ToInt32(ddlDepartureRoute.SelectedValue);
            frp.DepartureRouteOther = txtDepartureRouteOther.Text;
            return frp;
        }

        /// <summary>
        /// Builds the employment DTO. The record ID is set afterwards by btnSave_Click.
        /// </summary>
        protected FLACEmploymentInformation MapFLACEmploymentInformation()
        {
            FLACEmploymentInformation flact = new FLACEmploymentInformation();
            flact.CompanyName = txtCompanyName.Text;
            flact.CompanyAddress = txtComapnyAddress.Text;
            flact.CompanyPhoneNumber = txtCompanyPhoneNumber.Text;
            // Indoor wins over Outdoor if both were checked, and "Semi" is written when neither is
            // checked.
            if (rbWEIndoor.Checked)
            {
                flact.WorkingEnvironment = "Indoor";
            }
            else if (rbWEOutdoor.Checked)
            {
                flact.WorkingEnvironment = "Outdoor";
            }
            else
            {
                flact.WorkingEnvironment = "Semi";
            }
            flact.NepalJobPosition = txtNepalJobPosition.Text;
            flact.NepalBasicWages = txtNepalBasicWages.Text;
            flact.NepalOvertimeWages = txtNepalOvertimeWages.Text;
            flact.NepalBasicWorkingHours = txtNepalBasicWorkingHours.Text;
            flact.NepalRestWorkingHours = txtNepalRestWorkingHours.Text;
            flact.NepalWorkingDaysPerWeek = txtNepalWorkingDaysPerWeek.Text;
            flact.DestinationJobPosition = txtDestinationJobPosition.Text;
            flact.DestinationBasicWages = txtDestinationBasicWages.Text;
            flact.DestinationOvertimeWages = txtDestinationOvertimeWages.Text;
            flact.DestinationBasicWorkingHours = txtDestinationBasicWorkingHours.Text;
            flact.DestinationRestWorkingHours = txtDestinationRestWorkingHours.Text;
            flact.DestinationWorkingDaysPerWeek = txtDestinationWorkingDaysPerWeek.Text;
            flact.PaymentMode = ddlPaymentMode.SelectedValue;
            flact.PaymentModeOther = txtPaymentModeOther.Text;
            // Only the documented button is read: documented gives 1 and any other state gives 0.
            flact.NepalMigrationStatus = Convert.ToInt32(rbMigrationNepalDocumented.Checked);
            flact.DestinationMigrationStatus = Convert.ToInt32(rbMigrationDestinationDocumented.Checked);

            // Only the Yes button is read, so a pair with neither button checked saves as 0, the
            // same as No.
            flact.DestinationInsurance = Convert.ToInt32(rbDestInsuranceYes.Checked);
            flact.DestInsuranceCompany = txtDestInsuranceCompany.Text;
            flact.DestInsuranceIssuedDate = txtDestInsuranceIssuedDate.Text;
            flact.DestInsuranceDuration = txtDestInsuranceDuration.Text;

            flact.NepalTotalMonthlySalary = txtNepalTotalMonthlySalary.Text;
            flact.DestinationTotalMonthlySalary = txtDestinationTotalMonthlySalary.Text;
            return flact;
        }

        /// <summary>
        /// Builds the incident DTO. Each yes/no pair is stored as 1 when its Yes button is checked
        /// and 0 otherwise.
        /// </summary>
        protected FLACDeathIncidentInformation MapFLACDeathIncidentInformation()
        {
            FLACDeathIncidentInformation flacd = new FLACDeathIncidentInformation()
            {
                DateOfIncident = txtDateOfIncident.Text,
                CountryOfIncident = txtCountryOfIncident.Text,
                NatureOfCases = ddlNatureOfCases.SelectedValue,
                PlaceOfIncident = txtPlaceOfIncident.Text,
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
            return flacd;
        }

        /// <summary>
        /// Builds the client-behalf DTO from text fields only. The record ID is set afterwards by
        /// btnSave_Click.
        /// </summary>
        protected FLACDeathClientBehalf MapFLACDeathClientBehalf()
        {
            FLACDeathClientBehalf flacd = new FLACDeathClientBehalf()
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
            return flacd;
        }

        /// <summary>
        /// Builds the steps-taken DTO. The checkbox and the transport-cost Yes button are each
        /// stored as 1 or 0.
        /// </summary>
        protected FLACDeathStepsTaken MapFLACDeathStepsTaken()
        {
            FLACDeathStepsTaken flacd = new FLACDeathStepsTaken()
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
            return flacd;
        }

        /// <summary>
        /// Builds the compensation DTO. The case-status dropdown value must parse as an int,
        /// because it is stored in CompensationSolved.
        /// </summary>
        protected FLACDeathCompensation MapFLACDeathCompensation()
        {
            FLACDeathCompensation flacd = new FLACDeathCompensation()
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
            return flacd;
        }

        /// <summary>
        /// Saves all seven sections together. Each Map result is given the record ID that the
        /// matching Load method kept in a hidden field. If no record was loaded these fields are
        /// empty and Convert.ToInt32 throws before anything is saved.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            FLACProfiles flac = MapFLACProfile();
            // Records the signed-in user as the one who made this update.
            flac.UpdatedBy = UserAuthentication.GetUserId(Page);
            flac.FLACProfileID = Convert.ToInt32(hfFLACProfileID.Value);
            FLACRecruitmentProcess frp = MapFLACRecruitmentProcess();
            frp.RecruitmentProcessID = Convert.ToInt32(hfRecruitmentProcessID.Value);
            FLACEmploymentInformation flacEI = MapFLACEmploymentInformation();
            flacEI.EmploymentInformationID = Convert.ToInt32(hfEmploymentInformationID.Value);
            FLACDeathIncidentInformation flacdII = MapFLACDeathIncidentInformation();
            flacdII.FLACDeathIncidentInformationID = Convert.ToInt32(hfFLACDeathIncidentInformationID.Value);
            FLACDeathClientBehalf flacdCB = MapFLACDeathClientBehalf();
            flacdCB.FLACDeathClientBehalfID = Convert.ToInt32(hfFLACDeathClientBehalfID.Value);
            FLACDeathStepsTaken flacdST = MapFLACDeathStepsTaken();
            flacdST.FLACDeathStepsTakenID = Convert.ToInt32(hfFLACDeathStepsTakenID.Value);
            FLACDeathCompensation flacdC = MapFLACDeathCompensation();
            flacdC.FLACDeathCompensationID = Convert.ToInt32(hfFLACDeathCompensationID.Value);

            // All seven sections go to one business call, so the update of the whole case goes
            // through that single method.
            FLACProfileBO.UpdateFLACProfileDeath(flac, frp, flacEI, flacdII, flacdCB, flacdST, flacdC);
            // Response.Redirect with only a URL ends the current response. The "#death" fragment
            // is handed to the browser with the index page's address.
            Response.Redirect("~/FLAC/Index.aspx#death");
        }
    }
}
