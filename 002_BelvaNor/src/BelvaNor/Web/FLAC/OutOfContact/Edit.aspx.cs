/*
 * Edits an existing out-of-contact case that is spread across six records: the profile,
 * recruitment process, employment information, client-behalf details, out-of-contact details and
 * steps taken. On the first request it binds every lookup dropdown, then, if the query string
 * carries an ID, reads each record into the form controls and keeps each record's key in a hidden
 * field. Postbacks from the district and ethnicity dropdowns rebind the dependent VDC list and the
 * valid-region radio list. On save, six Map methods build fresh objects from the controls, the
 * click handler copies the hidden keys onto them, and all six go to one update call before a
 * redirect. Lookups must be bound before any SelectedValue is set, and the region list must be
 * bound before items are hidden or selected.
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
    public partial class Edit : System.Web.UI.Page
    {
        /// <summary>
        /// Holds the indexes of region radio items that LoadValidRegions will mark hidden. A new
        /// page instance serves each request, so the list starts empty per request, but it is only
        /// ever appended to.
        /// </summary>
        public List<int> list = new List<int>();
        /// <summary>
        /// Initial GET loads options and data; postbacks only restore the region hiding, since
        /// control values come back from view state and posted form data.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding and loading run only on the first request, so a postback never overwrites
            // what the user has typed or selected.
            if (!Page.IsPostBack)
            {
                // Must run before the loaders below, because their SelectedValue assignments need
                // the matching items to exist in each dropdown already.
                LoadOptions();
                // Without an ID, only the empty lookups are shown and the hidden key fields stay
                // empty.
                if (!String.IsNullOrEmpty(Request.QueryString.Get("ID")))
                {
                    // A non-numeric ID makes Convert.ToInt32 throw a FormatException, so the page
                    // expects a numeric ID.
                    int flacProfileID = Convert.ToInt32(Request.QueryString.Get("ID"));
                    // Also binds the region radio list and the VDC list, which the profile needs
                    // before it can select its saved values.
                    LoadFLACProfile(flacProfileID);
                    LoadFLACRecruitmentProcess(flacProfileID);
                    LoadFLACEmploymentInformation(flacProfileID);
                    LoadFLACClientBehalf(flacProfileID);
                    LoadFLACOutOfContactDetails(flacProfileID);
                    LoadFLACStepsTaken(flacProfileID);
                }
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                // On an ethnicity change this runs before ddlEthnicity_SelectedIndexChanged, which
                // then rebinds the list and hides the items again.
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Binds each lookup dropdown to a business-layer list, using the record ID as the item
        /// value and the name or description as the text. The boolean passed to each GetAll call
        /// differs between lists and is passed through as is.
        /// </summary>
        protected void LoadOptions()
        {
            // Values are country IDs, so LoadFLACProfile can select a country by the ID's string
            // form.
            ddlDestinationCountry.DataSource = CountriesBO.GetAll(true);
            ddlDestinationCountry.DataValueField = "CountryID";
            ddlDestinationCountry.DataTextField = "CountryName";
            ddlDestinationCountry.DataBind();

            ddlDistrict.DataSource = DistrictBO.GetAll(true);
            ddlDistrict.DataValueField = "DistrictID";
            ddlDistrict.DataTextField = "DistrictName";
            ddlDistrict.DataBind();


            ddlEthnicity.DataSource = EthnicityBO.GetAll(true, "") ;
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

            // A second, separately bound country list for the out-of-contact section, so the two
            // country choices can be set independently.
            ddlCountryOfDestination.DataSource = CountriesBO.GetAll(true);
            ddlCountryOfDestination.DataValueField = "CountryID";
            ddlCountryOfDestination.DataTextField = "CountryName";
            ddlCountryOfDestination.DataBind();
        }

        /// <summary>
        /// Fills the profile section and stores its key in hfFLACProfileID, which btnSave_Click
        /// reads back to target the same record.
        /// </summary>
        private void LoadFLACProfile(int FLACProfileID)
        {
            hfFLACProfileID.Value = FLACProfileID.ToString();
            // The region list is rebound here, before LoadValidRegions hides items and before the
            // loop below selects the saved region, because both work on rbValidRegions.Items.
            LoadGeoBasedEthnicity();
            FLACProfiles objFLACProfile = FLACProfileBO.GetFLACProfile(FLACProfileID);

            txtCaseNumber.Text = objFLACProfile.CaseNumber;
            // Integer IDs are turned into strings so they match the DataValueField values bound in
            // LoadOptions.
            ddlDestinationCountry.SelectedValue = objFLACProfile.DestinationCountryID.ToString();
            ddlCaseType.SelectedValue = objFLACProfile.CaseType;
            txtNoMaleGroup.Text = objFLACProfile.NoMaleGroup.ToString();
            txtNoFemaleGroup.Text = objFLACProfile.NoFemaleGroup.ToString();
            txtNoOtherGroup.Text = objFLACProfile.NoOtherGroup.ToString();

            txtFullName.Text = objFLACProfile.FullName;
            txtAge.Text = objFLACProfile.Age;
            ddlGender.SelectedValue = objFLACProfile.Gender;
            txtAddress.Text = objFLACProfile.Address;
            txtContactNumber.Text = objFLACProfile.ContactNumber;
            ddlDistrict.SelectedValue = objFLACProfile.DistrictID.ToString();
            txtWardNo.Text = objFLACProfile.Ward;
            txtPassportNumber.Text = objFLACProfile.PassportNumber;
            ddlMaritalStatus.SelectedValue = objFLACProfile.MaritalStatusID.ToString();
            ddlEducationStatus.SelectedValue = objFLACProfile.EducationStatusID.ToString();
            ddlEthnicity.SelectedValue = objFLACProfile.EthnicityID.ToString();
            txtFamilyContact.Text = objFLACProfile.FamilyContactInfo;
            // Hides the region options that don't apply to the saved ethnicity.
            LoadValidRegions(Convert.ToInt32(objFLACProfile.EthnicityID));
            // The VDC list depends on the district, so it is bound here, after the district is
            // known and before the saved VDC is selected.
            LoadVDC(objFLACProfile.DistrictID);
            ddlVDC.SelectedValue = objFLACProfile.VDCID.ToString();
            // The saved region is a string that is compared with each item's value, and the first
            // match is selected. For example, a saved "3" selects the item whose value is "3".
            // With no match, nothing is selected.
            String validRegion = objFLACProfile.ValidRegion;
            if (!String.IsNullOrEmpty(validRegion))
            {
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
        /// Fills the recruitment section and keeps its key in hfRecruitmentProcessID for the save.
        /// </summary>
        private void LoadFLACRecruitmentProcess(int FLACProfileID)
        {
            FLACRecruitmentProcess objRecruitment = FLACProfileBO.GetFLACRecruitmentProcess(FLACProfileID);
            hfRecruitmentProcessID.Value = objRecruitment.RecruitmentProcessID.ToString();

            // Text-valued dropdowns are set straight from the stored string, so the stored value
            // must equal one of the item values in the markup.
            ddlRecruitmentProcessType.SelectedValue = objRecruitment.RecruitmentProcessType;
            txtAgencyDetails.Text = objRecruitment.AgencyDetails;
            txtAgentName.Text = objRecruitment.AgentName;
            txtAgentContactNumber.Text = objRecruitment.AgentContactNumber;
            txtLaborNumber.Text = objRecruitment.LaborNumber;
            txtLaborNumberIssuedDate.Text = objRecruitment.LaborNumberIssueDate;
            ddlPredepartureCost.SelectedValue = objRecruitment.PreDepartureCostRangeID.ToString();
            ddlContractReceivedLocation.SelectedValue = objRecruitment.ContractReceivedLocationID.ToString();
            txtDepartureDate.Text = objRecruitment.DepartureDate;

            ddlDepartureRoute.SelectedValue = objRecruitment.DepartureRouteID.ToString();
            txtDepartureRouteOther.Text = objRecruitment.DepartureRouteOther;
        }

        /// <summary>
        /// Fills the employment section. Integer flags are turned into pairs of Yes/No or
        /// Documented/Undocumented radio buttons, and the working environment into one of three
        /// radios.
        /// </summary>
        private void LoadFLACEmploymentInformation(int FLACProfileID)
        {
            FLACEmploymentInformation objEmploymentInfo = FLACProfileBO.GetFLACEmploymentInformation(FLACProfileID);
            hfEmploymentInformationID.Value = objEmploymentInfo.EmploymentInformationID.ToString();

            txtCompanyName.Text = objEmploymentInfo.CompanyName;
            txtComapnyAddress.Text = objEmploymentInfo.CompanyAddress;
            txtCompanyPhoneNumber.Text = objEmploymentInfo.CompanyPhoneNumber;
            txtCompanyFaxNumber.Text = objEmploymentInfo.CompanyFaxNumber;
            // Any value other than "Indoor" or "Outdoor", including null, checks the semi option.
            // This matches MapFLACEmploymentInformation, which writes "Semi" when neither of the
            // other two is checked.
            if (objEmploymentInfo.WorkingEnvironment == "Indoor")
            {
                rbWEIndoor.Checked = true;
            }
            else if (objEmploymentInfo.WorkingEnvironment == "Outdoor")
            {
                rbWEOutdoor.Checked = true;
            }
            else
            {
                rbWESemi.Checked = true;
            }

            // Only the value 1 checks Yes. Zero or any other value checks No, matching the 1/0
            // written by MapFLACEmploymentInformation.
            if (objEmploymentInfo.ContractSignedDestinationCountry == 1)
            {
                rbContractSignedDestinationCountryYes.Checked = true;
            }
            else
            {
                rbContractSignedDestinationCountryNo.Checked = true;
            }

            // Convert.ToBoolean turns a non-zero value into true, so a stored 1 checks Yes and a
            // stored 0 checks No. The two radios are always set to opposite states.
            rbCopyOfContractSignedDestYes.Checked = Convert.ToBoolean(objEmploymentInfo.CopyOfContractSignedDest);
            rbCopyOfContractSignedDestNo.Checked = !Convert.ToBoolean(objEmploymentInfo.CopyOfContractSignedDest);
            txtHowContractDifferentFromSigned.Text = objEmploymentInfo.HowContractDifferentFromSigned;
            if (objEmploymentInfo.ContractSignedNepal == 1)
            {
                rbContractSignedNepalYes.Checked = true;
            }
            else
            {
                rbContractSignedNepalNo.Checked = true;
            }

            txtNepalJobPosition.Text = objEmploymentInfo.NepalJobPosition;
            txtNepalBasicWages.Text = objEmploymentInfo.NepalBasicWages;
            txtNepalOvertimeWages.Text = objEmploymentInfo.NepalOvertimeWages;
            txtNepalBasicWorkingHours.Text = objEmploymentInfo.NepalBasicWorkingHours;
            txtNepalRestWorkingHours.Text = objEmploymentInfo.NepalRestWorkingHours;
            txtNepalWorkingDaysPerWeek.Text = objEmploymentInfo.NepalWorkingDaysPerWeek;


            txtDestinationJobPosition.Text = objEmploymentInfo.DestinationJobPosition;
            txtDestinationBasicWages.Text = objEmploymentInfo.DestinationBasicWages;
            txtDestinationOvertimeWages.Text = objEmploymentInfo.DestinationOvertimeWages;
            txtDestinationBasicWorkingHours.Text = objEmploymentInfo.DestinationBasicWorkingHours;
            txtDestinationRestWorkingHours.Text = objEmploymentInfo.DestinationRestWorkingHours;
            txtDestinationWorkingDaysPerWeek.Text = objEmploymentInfo.DestinationWorkingDaysPerWeek;


            ddlPaymentMode.SelectedValue = objEmploymentInfo.PaymentMode;
            txtPaymentModeOther.Text = objEmploymentInfo.PaymentModeOther;



            // A value of 1 means documented, and anything else checks undocumented. The same rule
            // applies to the destination status below.
            if (objEmploymentInfo.NepalMigrationStatus == 1)
            {
                rbMigrationNepalDocumented.Checked = true;
            }
            else
            {
                rbMigrationNepalUnDocumented.Checked = true;
            }

            if (objEmploymentInfo.DestinationMigrationStatus == 1)
            {
                rbMigrationDestinationDocumented.Checked = true;
            }
            else
            {
                rbMigrationDestinationUnDocumented.Checked = true;
            }


            // Uses the same non-zero-is-Yes conversion as the contract-copy pair above.
            rbDestInsuranceYes.Checked = Convert.ToBoolean(objEmploymentInfo.DestinationInsurance);
            rbDestInsuranceNo.Checked = !Convert.ToBoolean(objEmploymentInfo.DestinationInsurance);

            txtDestInsuranceCompany.Text = objEmploymentInfo.DestInsuranceCompany;
            txtDestInsuranceIssuedDate.Text = objEmploymentInfo.DestInsuranceIssuedDate;
            txtDestInsuranceDuration.Text = objEmploymentInfo.DestInsuranceDuration;

            txtNepalTotalMonthlySalary.Text = objEmploymentInfo.NepalTotalMonthlySalary;
            txtDestinationTotalMonthlySalary.Text = objEmploymentInfo.DestinationTotalMonthlySalary;
        }

        /// <summary>
        /// Fills the section about the person acting on the victim's behalf and keeps its key in
        /// hfFLACClientBehalfID.
        /// </summary>
        private void LoadFLACClientBehalf(int FLACProfileID)
        {
            FLACClientBehalf objClientBehalf = FLACProfileBO.GetFLACClientBehalf(FLACProfileID);
            hfFLACClientBehalfID.Value = objClientBehalf.FLACClientBehalfID.ToString();

            txtNameBehalfVictim.Text = objClientBehalf.Name;
            txtAddressBehalfVictim.Text = objClientBehalf.Address;
            txtPhoneBehalfVictim.Text = objClientBehalf.Phone;
            txtRelationBehalfVictim.Text = objClientBehalf.Relation;
            txtCaseReceivedDate.Text = objClientBehalf.CaseReceivedDate;

            ddlFromWhereCaseReffered.SelectedValue = objClientBehalf.FromWhereCaseReferred;
            txtFromWhereCaseRefferedOther.Text = objClientBehalf.FromWhereCaseReferredOther;
        }

        /// <summary>
        /// Fills the out-of-contact details section and keeps its key in
        /// hfFLACOutOfContactDetailsID.
        /// </summary>
        private void LoadFLACOutOfContactDetails(int FLACProfileID)
        {
            FLACOutOfContactCaseDetails objOutOfContactDetail = FLACProfileBO.GetFLACOutOfContactCaseDetails(FLACProfileID);
            hfFLACOutOfContactDetailsID.Value = objOutOfContactDetail.FLACOutOfContactCaseDetailID.ToString();

            // The stored country is an integer ID, turned into a string to match the values bound
            // to ddlCountryOfDestination.
            ddlCountryOfDestination.SelectedValue = objOutOfContactDetail.CountryOfDestination.ToString();
            txtSuffererStayDuration.Text = objOutOfContactDetail.SuffererStayDuration;
            ddlStayAbroad.SelectedValue = objOutOfContactDetail.StayAbroad;
            txtEmployerDetails.Text = objOutOfContactDetail.EmployerDetails;
            txtOutOfContactDetails.Text = objOutOfContactDetail.OutOfContactDetails;
            txtLastTimeSendMoney.Text = objOutOfContactDetail.LastTimeSendMoney;
            txtAmountOfMoneySent.Text = objOutOfContactDetail.AmountOfMoneySent;
            txtPersonDisappearanceDetails.Text = objOutOfContactDetail.PersonDisappearanceDetails;
        }

        /// <summary>
        /// Fills the steps-taken section and keeps its key in hfFLACStepsTakenID.
        /// </summary>
        private void LoadFLACStepsTaken(int FLACProfileID)
        {
            FLACStepsTaken objStepsTaken = FLACProfileBO.GetFLACStepsTaken(FLACProfileID);
            hfFLACStepsTakenID.Value = objStepsTaken.FLACStepsTakenID.ToString();

            txtWhoReferredCase.Text = objStepsTaken.WhoReferredCase;
            ddlContactedOrganization.SelectedValue = objStepsTaken.ContactedOrganization;
            txtOtherSupportReactionDetail.Text = objStepsTaken.OtherSupportReactionDetail;
            txtFamilyAskToDoDetails.Text = objStepsTaken.FamilyAskToDoDetails;
            txtWithEmbassy.Text = objStepsTaken.WithEmbassy;
            txtWithFEPB.Text = objStepsTaken.WithFEPB;
            txtWithDOFE.Text = objStepsTaken.WithDOFE;
            txtWithManPowerAgent.Text = objStepsTaken.WithManPowerAgent;
            txtWithSupportOrganizationDest.Text = objStepsTaken.WithSupportOrganizationDest;
            txtWithOthers.Text = objStepsTaken.WithOthers;
            // CompensationSolved is an integer shown through the case-status dropdown, so its
            // items must use the integer's string form as values. MapFLACStepsTaken converts the
            // value back.
            ddlCaseStatus.SelectedValue = objStepsTaken.CompensationSolved.ToString();
            txtFinalResult.Text = objStepsTaken.FinalResult;
        }


        /// <summary>
        /// Rebuilds the VDC list for the newly chosen district. If the selected value is empty, the
        /// current VDC list is left as it is.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                LoadVDC(Convert.ToInt32(ddlDistrict.SelectedValue));
            }
        }

        /// <summary>
        /// DataBind replaces every VDC item, so any earlier VDC selection is lost and the caller
        /// must set it again afterward.
        /// </summary>
        private void LoadVDC(int DistrictID)
        {
            ddlVDC.DataSource = VDCBO.GetAllByDistrictID(DistrictID, true);
            ddlVDC.DataValueField = "VDCID";
            ddlVDC.DataTextField = "VDCName";
            ddlVDC.DataBind();
        }

        /// <summary>
        /// Rebinds the region list before hiding items. The fresh items carry no hidden attributes
        /// and no selection left over from the previous ethnicity.
        /// </summary>
        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGeoBasedEthnicity();
            if (!String.IsNullOrEmpty(ddlEthnicity.SelectedValue))
            {
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Rebuilds the region radio items from the business layer, with the region ID as the value
        /// and the description as the text.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }

        /// <summary>
        /// Hides the region options that don't apply to the ethnicity by adding a "hidden" HTML
        /// attribute to them. The items stay in the control, so they still take part in selection
        /// and index lookups. For example, valid regions [1,3] and items with values 1, 2 and 3
        /// hide only index 1. An empty valid list hides every item.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            List<int> lstValidRegion = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            if (lstValidRegion.Count > 0)
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    // Each item value is parsed as an integer and looked up in the valid list.
                    // Items whose value is not in the list are collected for hiding.
                    if (!lstValidRegion.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[i].Value)))
                    {
                        list.Add(i);
                    }
                }
                // Hides every index in the shared field, including any that an earlier call in the
                // same request added.
                foreach (int whichTo in list)
                {
                    rbValidRegions.Items[whichTo].Attributes.Add("hidden", "hidden");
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
        /// Builds a new profile object from the form controls. FLACProfileID and UpdatedBy are left
        /// for btnSave_Click to set.
        /// </summary>
        protected FLACProfiles MapFLACProfile()
        {
            FLACProfiles objFlacProfiles = new FLACProfiles();
            objFlacProfiles.CaseNumber = txtCaseNumber.Text;
            objFlacProfiles.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            objFlacProfiles.CaseType = ddlCaseType.SelectedValue;
            // A group count that is empty or not a number makes Convert.ToInt32 throw. The
            // exception is swallowed, so that count keeps the object's default value, and the same
            // holds for the two counts below.
            try
            {
                objFlacProfiles.NoMaleGroup = Convert.ToInt32(txtNoMaleGroup.Text);
            }
            catch (Exception)
            {

            }

            try
            {
                objFlacProfiles.NoFemaleGroup = Convert.ToInt32(txtNoFemaleGroup.Text);
            }
            catch (Exception)
            {

            }

            try
            {
                objFlacProfiles.NoOtherGroup = Convert.ToInt32(txtNoOtherGroup.Text);
            }
            catch (Exception)
            {

            }

            objFlacProfiles.FullName = txtFullName.Text;
            objFlacProfiles.Age = txtAge.Text;
            objFlacProfiles.Gender = ddlGender.SelectedValue;
            objFlacProfiles.Address = txtAddress.Text;
            objFlacProfiles.ContactNumber = txtContactNumber.Text;
            // Unlike the group counts, these dropdown values are converted without a guard, so the
            // district, VDC, education, marital status and ethnicity dropdowns must each hold a
            // numeric value when the user saves.
            objFlacProfiles.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            objFlacProfiles.VDCID = Convert.ToInt32(ddlVDC.SelectedValue);
            objFlacProfiles.Ward = txtWardNo.Text;
            objFlacProfiles.PassportNumber = txtPassportNumber.Text;
            objFlacProfiles.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            objFlacProfiles.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            objFlacProfiles.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);
            // Starts at "0", which is what gets stored when no region is selected. Otherwise the
            // first selected item's value replaces it.
            objFlacProfiles.ValidRegion = "0";
            for (int i = 0; i < rbValidRegions.Items.Count; i++)
            {
                if (rbValidRegions.Items[i].Selected)
                {
                    objFlacProfiles.ValidRegion = rbValidRegions.Items[i].Value;
                    break;
                }
            }
            objFlacProfiles.FamilyContactInfo = txtFamilyContact.Text;

            return objFlacProfiles;
        }

        /// <summary>
        /// Builds the recruitment object from the controls. The three ID dropdowns are parsed as
        /// integers, and RecruitmentProcessID is set by the caller.
        /// </summary>
        protected FLACRecruitmentProcess MapFLACRecruitmentProcess()
        {
            FLACRecruitmentProcess objFLACRecruitmentProcess = new FLACRecruitmentProcess()
            {
                RecruitmentProcessType =  ddlRecruitmentProcessType.SelectedValue,
                AgencyDetails = txtAgencyDetails.Text,
                AgentName = txtAgentName.Text,
                AgentContactNumber = txtAgentContactNumber.Text,
                LaborNumber = txtLaborNumber.Text,
                LaborNumberIssueDate =  txtLaborNumberIssuedDate.Text,
                PreDepartureCostRangeID = Convert.ToInt32(ddlPredepartureCost.SelectedValue),
                ContractReceivedLocationID = Convert.ToInt32(ddlContractReceivedLocation.SelectedValue),
                DepartureDate = txtDepartureDate.Text,
                DepartureRouteID = Convert.ToInt32(ddlDepartureRoute.SelectedValue),
                DepartureRouteOther = txtDepartureRouteOther.Text,
            };
            return objFLACRecruitmentProcess;
        }

        /// <summary>
        /// Builds the employment object as the reverse of LoadFLACEmploymentInformation: the
        /// working environment becomes a word, and each Yes/Documented radio becomes 1 if checked
        /// and 0 if not.
        /// </summary>
        protected FLACEmploymentInformation MapFLACEmploymentInformation()
        {
            FLACEmploymentInformation objFLACEmploymentInformation = new FLACEmploymentInformation();
            objFLACEmploymentInformation.CompanyName = txtCompanyName.Text;
            objFLACEmploymentInformation.CompanyAddress = txtComapnyAddress.Text;
            objFLACEmploymentInformation.CompanyPhoneNumber = txtCompanyPhoneNumber.Text;
            objFLACEmploymentInformation.CompanyFaxNumber = txtCompanyFaxNumber.Text;
            // The checks run in order, so "Semi" is written whenever neither Indoor nor Outdoor is
            // checked.
            if (rbWEIndoor.Checked)
            {
                objFLACEmploymentInformation.WorkingEnvironment = "Indoor";
            }
            else if (rbWEOutdoor.Checked)
            {
                objFLACEmploymentInformation.WorkingEnvironment = "Outdoor";
            }
            else
            {
                objFLACEmploymentInformation.WorkingEnvironment = "Semi";
            }

            // Convert.ToInt32 on a bool gives 1 for true and 0 for false. The load side treats
            // exactly 1 as Yes, so the two stay in step.
            objFLACEmploymentInformation.ContractSignedDestinationCountry = Convert.ToInt32(rbContractSignedDestinationCountryYes.Checked);
            objFLACEmploymentInformation.HowContractDifferentFromSigned = txtHowContractDifferentFromSigned.Text;
            objFLACEmploymentInformation.ContractSignedNepal = Convert.ToInt32(rbContractSignedNepalYes.Checked);

            objFLACEmploymentInformation.CopyOfContractSignedDest = Convert.ToInt32(rbCopyOfContractSignedDestYes.Checked);


            objFLACEmploymentInformation.NepalJobPosition = txtNepalJobPosition.Text;
            objFLACEmploymentInformation.NepalBasicWages = txtNepalBasicWages.Text;
            objFLACEmploymentInformation.NepalOvertimeWages = txtNepalOvertimeWages.Text;
            objFLACEmploymentInformation.NepalBasicWorkingHours = txtNepalBasicWorkingHours.Text;
            objFLACEmploymentInformation.NepalRestWorkingHours = txtNepalRestWorkingHours.Text;
            objFLACEmploymentInformation.NepalWorkingDaysPerWeek = txtNepalWorkingDaysPerWeek.Text;


            objFLACEmploymentInformation.DestinationJobPosition = txtDestinationJobPosition.Text;
            objFLACEmploymentInformation.DestinationBasicWages = txtDestinationBasicWages.Text;
            objFLACEmploymentInformation.DestinationOvertimeWages = txtDestinationOvertimeWages.Text;
            objFLACEmploymentInformation.DestinationBasicWorkingHours = txtDestinationBasicWorkingHours.Text;
            objFLACEmploymentInformation.DestinationRestWorkingHours = txtDestinationRestWorkingHours.Text;
            objFLACEmploymentInformation.DestinationWorkingDaysPerWeek = txtDestinationWorkingDaysPerWeek.Text;


            objFLACEmploymentInformation.PaymentMode = ddlPaymentMode.SelectedValue;
            objFLACEmploymentInformation.PaymentModeOther = txtPaymentModeOther.Text;

            // A checked Documented radio is stored as 1 and anything else as 0, the reverse of the
            // load's equality test.
            objFLACEmploymentInformation.NepalMigrationStatus = Convert.ToInt32(rbMigrationNepalDocumented.Checked);
            objFLACEmploymentInformation.DestinationMigrationStatus = Convert.ToInt32(rbMigrationDestinationDocumented.Checked);

            // for insurance if YES >> 1 else 0
            objFLACEmploymentInformation.DestinationInsurance = Convert.ToInt32(rbDestInsuranceYes.Checked);
            objFLACEmploymentInformation.DestInsuranceCompany = txtDestInsuranceCompany.Text;
            objFLACEmploymentInformation.DestInsuranceIssuedDate = txtDestInsuranceIssuedDate.Text;
            objFLACEmploymentInformation.DestInsuranceDuration = txtDestInsuranceDuration.Text;
            objFLACEmploymentInformation.NepalTotalMonthlySalary = txtNepalTotalMonthlySalary.Text;
            objFLACEmploymentInformation.DestinationTotalMonthlySalary = txtDestinationTotalMonthlySalary.Text;

            return objFLACEmploymentInformation;
        }

        /// <summary>
        /// Builds the client-behalf object from the controls. FLACClientBehalfID is set by the
        /// caller.
        /// </summary>
        protected FLACClientBehalf MapFLACClientBehalf()
        {
            FLACClientBehalf objFLACClientBehalf = new FLACClientBehalf()
            {
                Name = txtNameBehalfVictim.Text,
                Address = txtAddressBehalfVictim.Text,
                Phone = txtPhoneBehalfVictim.Text,
                Relation = txtRelationBehalfVictim.Text,
                CaseReceivedDate = txtCaseReceivedDate.Text,
                FromWhereCaseReferred = ddlFromWhereCaseReffered.SelectedValue,
                FromWhereCaseReferredOther = txtFromWhereCaseRefferedOther.Text
            };

            return objFLACClientBehalf;
        }

        /// <summary>
        /// Builds the out-of-contact details object. The country dropdown is parsed as an integer
        /// ID, and the detail key is set by the caller.
        /// </summary>
        protected FLACOutOfContactCaseDetails MapFLACOutOfContactCaseDetails()
        {
            FLACOutOfContactCaseDetails objFLACOutOfContactCaseDetails = new FLACOutOfContactCaseDetails()
            {
                CountryOfDestination = Convert.ToInt32(ddlCountryOfDestination.SelectedValue),
                SuffererStayDuration = txtSuffererStayDuration.Text,
                StayAbroad = ddlStayAbroad.SelectedValue,
                EmployerDetails = txtEmployerDetails.Text,
                OutOfContactDetails = txtOutOfContactDetails.Text,
                LastTimeSendMoney = txtLastTimeSendMoney.Text,
                AmountOfMoneySent = txtAmountOfMoneySent.Text,
                PersonDisappearanceDetails = txtPersonDisappearanceDetails.Text

            };

            return objFLACOutOfContactCaseDetails;
        }

        /// <summary>
        /// Builds the steps-taken object. The case-status dropdown is parsed as the integer
        /// CompensationSolved, and FLACStepsTakenID is set by the caller.
        /// </summary>
        protected FLACStepsTaken MapFLACStepsTaken()
        {
            FLACStepsTaken objFLACStepsTaken = new FLACStepsTaken()
            {
                WhoReferredCase = txtWhoReferredCase.Text,
                ContactedOrganization = ddlContactedOrganization.SelectedValue,
                OtherSupportReactionDetail = txtOtherSupportReactionDetail.Text,
                FamilyAskToDoDetails = txtFamilyAskToDoDetails.Text,
                WithEmbassy = txtWithEmbassy.Text,
                WithFEPB = txtWithFEPB.Text,
                WithDOFE =  txtWithDOFE.Text,
                WithManPowerAgent = txtWithManPowerAgent.Text,
                WithSupportOrganizationDest = txtWithSupportOrganizationDest.Text,
                WithOthers = txtWithOthers.Text,
                CompensationSolved = Convert.ToInt32(ddlCaseStatus.SelectedValue),
                FinalResult = txtFinalResult.Text
            };

            return objFLACStepsTaken;
        }


       



        /// <summary>
        /// Collects all six sections, attaches the keys stored in the hidden fields at first load,
        /// and saves them together. Each hidden field must hold a number, or Convert.ToInt32
        /// throws, so the page must have been opened with an ID.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {

            FLACProfiles objFlacProfiles = MapFLACProfile();
            // Records the current user as the one who made the update.
            objFlacProfiles.UpdatedBy = UserAuthentication.GetUserId(Page);
            objFlacProfiles.FLACProfileID = Convert.ToInt32(hfFLACProfileID.Value);

            FLACRecruitmentProcess objFLACRecruitmentProcess = MapFLACRecruitmentProcess();
            objFLACRecruitmentProcess.RecruitmentProcessID = Convert.ToInt32(hfRecruitmentProcessID.Value);

            FLACEmploymentInformation objFLACEmploymentInformation = MapFLACEmploymentInformation();
            objFLACEmploymentInformation.EmploymentInformationID = Convert.ToInt32(hfEmploymentInformationID.Value);

            FLACClientBehalf objFLACClientBehalf = MapFLACClientBehalf();
            objFLACClientBehalf.FLACClientBehalfID = Convert.ToInt32(hfFLACClientBehalfID.Value);

            FLACOutOfContactCaseDetails objFLACOutOfContactCaseDetails = MapFLACOutOfContactCaseDetails();
            objFLACOutOfContactCaseDetails.FLACOutOfContactCaseDetailID = Convert.ToInt32(hfFLACOutOfContactDetailsID.Value);


            FLACStepsTaken objFLACStepsTaken = MapFLACStepsTaken();
            objFLACStepsTaken.FLACStepsTakenID = Convert.ToInt32(hfFLACStepsTakenID.Value);

            // All six objects are handed to one business call, so the section updates are not sent
            // separately from this page.
            FLACProfileBO.UpdateFLACProfileOutOfContact(objFlacProfiles, objFLACRecruitmentProcess, objFLACEmploymentInformation, objFLACClientBehalf, objFLACOutOfContactCaseDetails, objFLACStepsTaken);

            // Response.Redirect(string) ends the current response, so nothing runs after it. The
            // fragment points the index page at its out-of-contact section.
            Response.Redirect("~/FLAC/Index.aspx#out-of-contact");
        }
    }
}
