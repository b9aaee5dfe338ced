/*
 * Edits one shelter case that is stored as five related records. On the first request, the ID from
 * the query string goes into a hidden field. Each record is then read into the form controls, and
 * after that the lookup dropdowns are bound. Each record's own key is also kept in a hidden field.
 * On Save, the Map methods rebuild the five objects from the posted controls and pass them to a
 * single update call, then the page redirects. Yes/no answers travel as integers, where nonzero
 * means the first (Yes) button. The region radio list is filtered by ethnicity, and because the
 * hiding attributes do not survive a postback, it is filtered again on every postback.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BelvaNor.Web.FLAC.ShelterWithoutProblems
{
    public partial class Edit : System.Web.UI.Page
    {
        /// <summary>
        /// Indexes of region items to hide, collected by LoadValidRegions. ASP.NET creates a new
        /// page object for each request, so this list starts empty on every request.
        /// </summary>
        public List<int> list = new List<int>();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Stored values are loaded into the form only on the first request. On postbacks the
            // controls keep the user's edits through view state and post data.
            if (!this.Page.IsPostBack)
            {
                // Without an ID, all five loaders are skipped and only the lookup lists are bound,
                // so every hidden key field stays empty.
                if (!string.IsNullOrEmpty(Request.QueryString.Get("ID")))
                {
                    // Convert.ToInt32 throws a FormatException when ID is not a whole number, for
                    // example "12a".
                    int FLACShelterProfileID = Convert.ToInt32(Request.QueryString.Get("ID"));

                    // The Save path reads the profile key back from this hidden field, not from
                    // the query string.
                    hfFLACShelterProfileID.Value = FLACShelterProfileID.ToString();
                    LoadFLACShelterProfile(FLACShelterProfileID);
                    LoadFLACShelterQRelatedPreDeparture(FLACShelterProfileID);
                    LoadFLACShelterQRelatedDestination(FLACShelterProfileID);
                    LoadFLACShelterQRelatedExpDestination(FLACShelterProfileID);
                    LoadFLACShelterIxvitecServices(FLACShelterProfileID);
                }

                // The lists are bound after the loaders. A SelectedValue set on an empty
                // ListControl is held by ASP.NET and applied when that list is data-bound. That is
                // how the district, ethnicity, marital, education and destination selections made
                // by the loaders take effect here.
                LoadOptions();
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                // This line expects the posted ethnicity value to parse as an int. An empty
                // selection makes Convert.ToInt32 throw.
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Runs only on the first request; on postbacks the items come back from view state. Each
        /// DataBind replaces the list's items, using the named ID column as the value and the name
        /// column as the text.
        /// </summary>
        protected void LoadOptions()
        {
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

            ddlMaritalStatus.DataSource = BelvaNor.Business.MaritalStatusBO.GetAll(true);
            ddlMaritalStatus.DataValueField = "MaritalStatusID";
            ddlMaritalStatus.DataTextField = "MaritalStatusDesc";
            ddlMaritalStatus.DataBind();
            
            ddlEducationStatus.DataSource = BelvaNor.Business.EducationalStatusBO.GetAll(true);
            ddlEducationStatus.DataValueField = "EducationalStatusID";
            ddlEducationStatus.DataTextField = "EducationalStatusDesc";
            ddlEducationStatus.DataBind();
        }

        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When no district is chosen, the VDC list keeps whatever items it already had.
            if (!string.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                int DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);

                // Replaces the VDC items with the VDCs of the chosen district, keyed by VDCID.
                ddlVDC.DataSource = BelvaNor.Business.VDCBO.GetAllByDistrictID(DistrictID, true);
                ddlVDC.DataValueField = "VDCID";
                ddlVDC.DataTextField = "VDCName";
                ddlVDC.DataBind();
            }
        }

        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding first gives back every region item without a hidden attribute, so the
            // filter below starts from the full list. If no ethnicity is chosen, all regions stay
            // visible.
            LoadGeoBasedEthnicity();

            if (!string.IsNullOrEmpty(ddlEthnicity.SelectedValue))
            {
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Fills the region list with every geo-based ethnicity row. LoadValidRegions hides entries
        /// by their position, so it has to run after this binding.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = BelvaNor.Business.EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }

        /// <summary>
        /// Adds a hidden attribute to each region item not allowed for the ethnicity. For example,
        /// with allowed regions {2} and item values 1, 2 and 3, the indexes 0 and 2 are collected
        /// and hidden. If the business call returns no regions, every item is hidden.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            List<int> regionList = BelvaNor.Business.EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            if (regionList.Count > 0)
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    // Every item Value must parse as an int for this comparison.
                    if (!regionList.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[i].Value)))
                    {
                        list.Add(i);
                    }
                }
                foreach (int j in list)
                {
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
        /// Copies the stored profile into the form. Each dropdown SelectedValue has to match an
        /// item that exists, or one added by a later bind; otherwise ASP.NET throws.
        /// </summary>
        private void LoadFLACShelterProfile(int FLACShelterProfileID)
        {
            BelvaNor.DTO.FLACShelterProfiles FLACShelterProfile = BelvaNor.Business.FLACShelterProfileBO.GetFLACShelterProfile(FLACShelterProfileID);

            txtFamilyName.Text = FLACShelterProfile.FamilyName;
            txtFirstName.Text = FLACShelterProfile.FirstName;
            ddlDistrict.SelectedValue = FLACShelterProfile.DistrictID.ToString();
            txtWardNo.Text = FLACShelterProfile.Ward;
            txtPhoneNumber.Text = FLACShelterProfile.PhoneNumber;
            txtPassportNumber.Text = FLACShelterProfile.PassportNumber;
            txtCitizenshipNumber.Text = FLACShelterProfile.CitizenshipNumber;
            ddlGender.SelectedValue = FLACShelterProfile.Gender;
            txtDateOfBirth.Text = FLACShelterProfile.DateOfBirth;
            ddlEthnicity.SelectedValue = FLACShelterProfile.EthnicityID.ToString();
            txtAge.Text = FLACShelterProfile.Age;
            // HaveLabourApporval has three states. The value 2 checks Undocumented; any other
            // nonzero value checks Yes; 0 checks Not taken. For example, 1 gives Yes=true and
            // NotTaken=false.
            if (FLACShelterProfile.HaveLabourApporval == 2)
            {
                rbHaveLabourApporvalUndocumented.Checked = true;
            }
            else
            {
                rbHaveLabourApporvalYes.Checked = Convert.ToBoolean(FLACShelterProfile.HaveLabourApporval);
                rbHaveLabourApporvalNotTaken.Checked = !Convert.ToBoolean(FLACShelterProfile.HaveLabourApporval);
            }
            txtLabourApprovalNumber.Text = FLACShelterProfile.LabourApporvalNumber;
            ddlEducationStatus.SelectedValue = FLACShelterProfile.EducationStatusID.ToString();
            ddlMaritalStatus.SelectedValue = FLACShelterProfile.MaritalStatusID.ToString();
            txtFamilyEconomyStatus.Text = FLACShelterProfile.FamilyEconomyStatus;
            txtShelterStayReason.Text = FLACShelterProfile.ShelterStayReason;

            // VDCs depend on the district, so they are bound here from the stored DistrictID
            // rather than in LoadOptions. They must be bound before the stored VDCID is selected
            // just below.
            ddlVDC.DataSource = BelvaNor.Business.VDCBO.GetAllByDistrictID(FLACShelterProfile.DistrictID, true);
            ddlVDC.DataValueField = "VDCID";
            ddlVDC.DataTextField = "VDCName";
            ddlVDC.DataBind();

            ddlVDC.SelectedValue = FLACShelterProfile.VDCID.ToString();
            // The regions are rebuilt and filtered for the stored ethnicity before the saved
            // region is ticked. Ticking it later would rely on items that do not exist yet.
            LoadGeoBasedEthnicity();
            LoadValidRegions(Convert.ToInt32(FLACShelterProfile.EthnicityID));

            string RegionID = FLACShelterProfile.ValidRegion;
            // The stored ValidRegion is compared as text with each item Value, and the first match
            // wins. An empty value leaves nothing selected. The "0" written when nothing was
            // chosen selects nothing unless some item has that value.
            if (!string.IsNullOrEmpty(RegionID))
            {
                for (int i = 0; rbValidRegions.Items.Count > i; i++)
                {
                    if (rbValidRegions.Items[i].Value == RegionID)
                    {
                        rbValidRegions.Items[i].Selected = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each section loader fills its own controls and stores that row's key in a hidden field,
        /// so Save updates the same row. Each yes/no pair is set from one int: nonzero checks the
        /// first button and 0 checks the other, so exactly one of the pair ends up checked.
        /// </summary>
        private void LoadFLACShelterQRelatedPreDeparture(int FLACShelterProfileID)
        {
            BelvaNor.DTO.FLACShelterQRelatedPreDeparture FLACShelterQRelatedPreDeparture = BelvaNor.Business.FLACShelterProfileBO.GetFLACShelterQRelatedPreDeparture(FLACShelterProfileID);

            hfFLACShelterQRelatedPreDepartureID.Value = FLACShelterQRelatedPreDeparture.FLACShelterQRelatedPreDepartureID.ToString();
            txtPreDepartureCosts.Text = FLACShelterQRelatedPreDeparture.PreDepartureCosts;
            ddlRecruitmentProcessIndividual.SelectedValue = FLACShelterQRelatedPreDeparture.RecruitmentProcessIndividual;
            txtRecruitmentProcessInstitutional.Text = FLACShelterQRelatedPreDeparture.RecruitmentProcessInstitutional;
            ddlSignContractOption.SelectedValue = FLACShelterQRelatedPreDeparture.SignContractOption;
            rbContractInNepaliYes.Checked = Convert.ToBoolean(FLACShelterQRelatedPreDeparture.ContractInNepali);
            rbContractInNepaliNo.Checked = !Convert.ToBoolean(FLACShelterQRelatedPreDeparture.ContractInNepali);
            txtNoOfDaysBeforeDeparture.Text = FLACShelterQRelatedPreDeparture.NoOfDaysBeforeDeparture;
            ddlRouteOfTravel.SelectedValue = FLACShelterQRelatedPreDeparture.RouteOfTravel;
            rbStatusAtDepartureDocumented.Checked = Convert.ToBoolean(FLACShelterQRelatedPreDeparture.StatusAtDepartureDocumented);
            rbStatusAtDepartureUnDocumented.Checked = !Convert.ToBoolean(FLACShelterQRelatedPreDeparture.StatusAtDepartureDocumented);

        }

        /// <summary>
        /// Destination section, using the same pattern: the key goes in a hidden field and nonzero
        /// means Yes. DestinationCountryID is applied to the country list when LoadOptions binds
        /// it.
        /// </summary>
        private void LoadFLACShelterQRelatedDestination(int FLACShelterProfileID)
        {
            BelvaNor.DTO.FLACShelterQRelatedDestination FLACShelterQRelatedDestination = BelvaNor.Business.FLACShelterProfileBO.GetFLACShelterQRelatedDestination(FLACShelterProfileID);

            hfFLACShelterQRelatedDestinationID.Value = FLACShelterQRelatedDestination.FLACShelterQRelatedDestinationID.ToString();
            ddlDestinationCountry.SelectedValue = FLACShelterQRelatedDestination.DestinationCountryID.ToString();
            txtCountryStayDuration.Text = FLACShelterQRelatedDestination.CountryStayDuration;
            rbStatusHadPassportYes.Checked = Convert.ToBoolean(FLACShelterQRelatedDestination.StatusHadPassport);
            rbStatusHadPassportNo.Checked = !Convert.ToBoolean(FLACShelterQRelatedDestination.StatusHadPassport);
            txtTotalYearsSpent.Text = FLACShelterQRelatedDestination.TotalYearsSpent;
        }

        /// <summary>
        /// For PersonReactAnotherContract, nonzero checks Asked and 0 checks SayNothing. The other
        /// pairs follow the Yes/No rule.
        /// </summary>
        private void LoadFLACShelterQRelatedExpDestination(int FLACShelterProfiledID)
        {
            BelvaNor.DTO.FLACShelterQRelatedExpDestination WFLACShelterQRelatedExpDestination = BelvaNor.Business.FLACShelterProfileBO.GetFLACShelterQRelatedExpDestination(FLACShelterProfiledID);

            hfFLACShelterQRelatedExpDestinationID.Value = WFLACShelterQRelatedExpDestination.FLACShelterQRelatedExpDestinationID.ToString();
            ddlSignedContractDest.SelectedValue = WFLACShelterQRelatedExpDestination.SignedContractDest;
            rbForcedSignContractYes.Checked = Convert.ToBoolean(WFLACShelterQRelatedExpDestination.ForcedSignContract);
            rbForcedSignContractNo.Checked = !Convert.ToBoolean(WFLACShelterQRelatedExpDestination.ForcedSignContract);
            txtForceSignContractDetail.Text = WFLACShelterQRelatedExpDestination.ForceSignContractDetail;
            rbPersonUnderstoodContractYes.Checked = Convert.ToBoolean(WFLACShelterQRelatedExpDestination.PersonUnderstoodContract);
            rbPersonUnderstoodContractNo.Checked = !Convert.ToBoolean(WFLACShelterQRelatedExpDestination.PersonUnderstoodContract);
            rbPersonReactAnotherContractAsked.Checked = Convert.ToBoolean(WFLACShelterQRelatedExpDestination.PersonReactAnotherContract);
            rbPersonReactAnotherContractSayNothing.Checked = !Convert.ToBoolean(WFLACShelterQRelatedExpDestination.PersonReactAnotherContract);
            txtAskedQuestionDetails.Text = WFLACShelterQRelatedExpDestination.AskedQuestionDetails;
            rbHaveContractCopyYes.Checked = Convert.ToBoolean(WFLACShelterQRelatedExpDestination.HaveContractCopy);
            rbHaveContractCopyNo.Checked = !Convert.ToBoolean(WFLACShelterQRelatedExpDestination.HaveContractCopy);
            txtCopyOfContractDetails.Text = WFLACShelterQRelatedExpDestination.CopyOfContractDetails;
            txtDaysBeforeDepartureReceivedContract.Text = WFLACShelterQRelatedExpDestination.DaysBeforeDepartureReceivedContract;
            rbJobDifferentFromPromisedYes.Checked = Convert.ToBoolean(WFLACShelterQRelatedExpDestination.JobDifferentFromPromised);
            rbJobDifferentFromPromisedNo.Checked = !Convert.ToBoolean(WFLACShelterQRelatedExpDestination.JobDifferentFromPromised);
            rbDifferentSalaryFromToldYes.Checked = Convert.ToBoolean(WFLACShelterQRelatedExpDestination.DifferentSalaryFromTold);
            rbDifferentSalaryFromToldNo.Checked = !Convert.ToBoolean(WFLACShelterQRelatedExpDestination.DifferentSalaryFromTold);
            txtSalaryDifference.Text = WFLACShelterQRelatedExpDestination.SalaryDifference;
            rbSalaryPaidRegularlyYes.Checked = Convert.ToBoolean(WFLACShelterQRelatedExpDestination.SalaryPaidRegularly);
            rbSalaryPaidRegularlyNo.Checked = !Convert.ToBoolean(WFLACShelterQRelatedExpDestination.SalaryPaidRegularly);
            txtSalaryReceived_LastPaidTime.Text = WFLACShelterQRelatedExpDestination.SalaryReceived_LastPaidTime;
            txtSalaryNotPaidDetails.Text = WFLACShelterQRelatedExpDestination.SalaryNotPaidDetails;
            txtWorkingHoursPerDay.Text = WFLACShelterQRelatedExpDestination.WorkingHoursPerDay;
            ddlTimeOffOption.SelectedValue = WFLACShelterQRelatedExpDestination.TimeOffOption;
            rbAllowedToContactFamilyYes.Checked = Convert.ToBoolean(WFLACShelterQRelatedExpDestination.AllowedToContactFamily);
            rbAllowedToContactFamilyNo.Checked = !Convert.ToBoolean(WFLACShelterQRelatedExpDestination.AllowedToContactFamily);
            rbHaveSeparateRoomYes.Checked = Convert.ToBoolean(WFLACShelterQRelatedExpDestination.HaveSeparateRoom);
            rbHaveSeparateRoomNo.Checked = !Convert.ToBoolean(WFLACShelterQRelatedExpDestination.HaveSeparateRoom);
            rbAllowedRetrunToNepalYes.Checked = Convert.ToBoolean(WFLACShelterQRelatedExpDestination.AllowedRetrunToNepal);
            rbAllowedRetrunToNepalNo.Checked = !Convert.ToBoolean(WFLACShelterQRelatedExpDestination.AllowedRetrunToNepal);
            txtLeaveTheEmployerDetails.Text = WFLACShelterQRelatedExpDestination.LeaveTheEmployerDetails;
            txtEmployerReact.Text = WFLACShelterQRelatedExpDestination.EmployerReact;

        }

        /// <summary>
        /// Service fields, including the date and the day count, are shown as stored text and
        /// written back exactly as typed.
        /// </summary>
        private void LoadFLACShelterIxvitecServices(int FLACShelterProfileID)
        {
            BelvaNor.DTO.FLACShelterIxvitecServices FLACShelterIxvitecServices = BelvaNor.Business.FLACShelterProfileBO.GetFLACShelterIxvitecServices(FLACShelterProfileID);

            hfFLACShelterIxvitecServiceID.Value = FLACShelterIxvitecServices.FLACShelterIxvitecServiceID.ToString();
            txtCaseReceivedDate.Text = FLACShelterIxvitecServices.CaseReceivedDate;
            txtWhereCaseReferred.Text = FLACShelterIxvitecServices.WhereCaseReferred;
            txtDaysStayAtShelter.Text = FLACShelterIxvitecServices.DaysStayAtShelter;
            txtOtherDetails.Text = FLACShelterIxvitecServices.OtherDetails;

        }

        /// <summary>
        /// Builds the profile from the posted values. The key comes from the hidden field set on
        /// the first load. Convert.ToInt32 on that key or on any dropdown value throws if the value
        /// is empty or non-numeric.
        /// </summary>
        protected BelvaNor.DTO.FLACShelterProfiles MapFLACShelterProfiles()
        {
            BelvaNor.DTO.FLACShelterProfiles FLACShelterProfiles = new BelvaNor.DTO.FLACShelterProfiles();
            FLACShelterProfiles.FLACShelterProfileID = Convert.ToInt32(this.hfFLACShelterProfileID.Value);
            FLACShelterProfiles.FamilyName = txtFamilyName.Text;
            FLACShelterProfiles.FirstName = txtFirstName.Text;
            FLACShelterProfiles.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            FLACShelterProfiles.VDCID = Convert.ToInt32(ddlVDC.SelectedValue);
            FLACShelterProfiles.Ward = txtWardNo.Text;
            FLACShelterProfiles.PhoneNumber = txtPhoneNumber.Text;
            FLACShelterProfiles.PassportNumber = txtPassportNumber.Text;
            FLACShelterProfiles.CitizenshipNumber = txtCitizenshipNumber.Text;
            FLACShelterProfiles.Gender = ddlGender.SelectedValue;
            FLACShelterProfiles.DateOfBirth = txtDateOfBirth.Text;
            FLACShelterProfiles.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);

            // If no region is selected, "0" is saved. Otherwise the first selected item's value,
            // such as "3", is stored.
            FLACShelterProfiles.ValidRegion = "0";
            for (int i = 0; rbValidRegions.Items.Count > i; i++)
            {
                if (rbValidRegions.Items[i].Selected)
                {
                    FLACShelterProfiles.ValidRegion = rbValidRegions.Items[i].Value;
                    break;
                }
            }

            FLACShelterProfiles.Age = txtAge.Text;
            // This reverses the load mapping. Undocumented gives 2; otherwise Yes gives 1, and Not
            // taken (or no button checked) gives 0.
            if (rbHaveLabourApporvalUndocumented.Checked)
            {
                FLACShelterProfiles.HaveLabourApporval = 2;
            }
            else
            {
                FLACShelterProfiles.HaveLabourApporval = Convert.ToInt32(rbHaveLabourApporvalYes.Checked);
            }
            FLACShelterProfiles.LabourApporvalNumber = txtLabourApprovalNumber.Text;

            FLACShelterProfiles.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            FLACShelterProfiles.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            FLACShelterProfiles.FamilyEconomyStatus = txtFamilyEconomyStatus.Text;
            FLACShelterProfiles.ShelterStayReason = txtShelterStayReason.Text;

            return FLACShelterProfiles;
        }

        /// <summary>
        /// Only the Yes and Documented buttons are read; the No buttons are implied. A pair with
        /// neither button checked is saved as 0.
        /// </summary>
        protected BelvaNor.DTO.FLACShelterQRelatedPreDeparture MapFLACShelterQRelatedPreDeparture()
        {
            BelvaNor.DTO.FLACShelterQRelatedPreDeparture FLACShelterQRelatedPreDeparture = new BelvaNor.DTO.FLACShelterQRelatedPreDeparture();
            FLACShelterQRelatedPreDeparture.FLACShelterQRelatedPreDepartureID = Convert.ToInt32(this.hfFLACShelterQRelatedPreDepartureID.Value);
            FLACShelterQRelatedPreDeparture.PreDepartureCosts = txtPreDepartureCosts.Text;
            FLACShelterQRelatedPreDeparture.RecruitmentProcessIndividual = ddlRecruitmentProcessIndividual.SelectedValue;
            FLACShelterQRelatedPreDeparture.RecruitmentProcessInstitutional = txtRecruitmentProcessInstitutional.Text;
            FLACShelterQRelatedPreDeparture.SignContractOption = ddlSignContractOption.SelectedValue;
            FLACShelterQRelatedPreDeparture.ContractInNepali = Convert.ToInt32(rbContractInNepaliYes.Checked);
            FLACShelterQRelatedPreDeparture.NoOfDaysBeforeDeparture = txtNoOfDaysBeforeDeparture.Text;
            FLACShelterQRelatedPreDeparture.RouteOfTravel = ddlRouteOfTravel.SelectedValue;
            FLACShelterQRelatedPreDeparture.StatusAtDepartureDocumented = Convert.ToInt32(rbStatusAtDepartureDocumented.Checked);

            return FLACShelterQRelatedPreDeparture;

        }

        /// <summary>
        /// The destination key and the country value must both be numeric. StatusHadPassport is 1
        /// only when Yes is checked.
        /// </summary>
        protected BelvaNor.DTO.FLACShelterQRelatedDestination MapFLACShelterQRelatedDestination()
        {
            BelvaNor.DTO.FLACShelterQRelatedDestination FLACShelterQRelatedDestination = new BelvaNor.DTO.FLACShelterQRelatedDestination();
            FLACShelterQRelatedDestination.FLACShelterQRelatedDestinationID = Convert.ToInt32(hfFLACShelterQRelatedDestinationID.Value);
            FLACShelterQRelatedDestination.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            FLACShelterQRelatedDestination.CountryStayDuration = txtCountryStayDuration.Text;
            FLACShelterQRelatedDestination.StatusHadPassport = Convert.ToInt32(rbStatusHadPassportYes.Checked);
            FLACShelterQRelatedDestination.TotalYearsSpent = txtTotalYearsSpent.Text;

            return FLACShelterQRelatedDestination;

        }

        /// <summary>
        /// Each yes/no pair is saved as 1 when its first button (Yes, or Asked) is checked, and as
        /// 0 otherwise. Free-text fields are copied unchanged.
        /// </summary>
        protected BelvaNor.DTO.FLACShelterQRelatedExpDestination MapFLACShelterQRelatedExpDestination()
        {
            BelvaNor.DTO.FLACShelterQRelatedExpDestination FLACShelterQRelatedExpDestination = new BelvaNor.DTO.FLACShelterQRelatedExpDestination();
            FLACShelterQRelatedExpDestination.FLACShelterQRelatedExpDestinationID = Convert.ToInt32(hfFLACShelterQRelatedExpDestinationID.Value);
            FLACShelterQRelatedExpDestination.SignedContractDest = ddlSignedContractDest.SelectedValue;
            FLACShelterQRelatedExpDestination.ForcedSignContract = Convert.ToInt32(rbForcedSignContractYes.Checked);
            FLACShelterQRelatedExpDestination.ForceSignContractDetail = txtForceSignContractDetail.Text;
            FLACShelterQRelatedExpDestination.PersonUnderstoodContract = Convert.ToInt32(rbPersonUnderstoodContractYes.Checked);
            FLACShelterQRelatedExpDestination.PersonReactAnotherContract = Convert.ToInt32(rbPersonReactAnotherContractAsked.Checked);
            FLACShelterQRelatedExpDestination.AskedQuestionDetails = txtAskedQuestionDetails.Text;
            FLACShelterQRelatedExpDestination.HaveContractCopy = Convert.ToInt32(rbHaveContractCopyYes.Checked);
            FLACShelterQRelatedExpDestination.CopyOfContractDetails = txtCopyOfContractDetails.Text;
            FLACShelterQRelatedExpDestination.DaysBeforeDepartureReceivedContract = txtDaysBeforeDepartureReceivedContract.Text;
            FLACShelterQRelatedExpDestination.JobDifferentFromPromised = Convert.ToInt32(rbJobDifferentFromPromisedYes.Checked);
            FLACShelterQRelatedExpDestination.DifferentSalaryFromTold = Convert.ToInt32(rbDifferentSalaryFromToldYes.Checked);
            FLACShelterQRelatedExpDestination.SalaryDifference = txtSalaryDifference.Text;
            FLACShelterQRelatedExpDestination.SalaryPaidRegularly = Convert.ToInt32(rbSalaryPaidRegularlyYes.Checked);
            FLACShelterQRelatedExpDestination.SalaryReceived_LastPaidTime = txtSalaryReceived_LastPaidTime.Text;
            FLACShelterQRelatedExpDestination.SalaryNotPaidDetails = txtSalaryNotPaidDetails.Text;
            FLACShelterQRelatedExpDestination.WorkingHoursPerDay = txtWorkingHoursPerDay.Text;
            FLACShelterQRelatedExpDestination.TimeOffOption = ddlTimeOffOption.SelectedValue;
            FLACShelterQRelatedExpDestination.AllowedToContactFamily = Convert.ToInt32(rbAllowedToContactFamilyYes.Checked);
            FLACShelterQRelatedExpDestination.HaveSeparateRoom = Convert.ToInt32(rbHaveSeparateRoomYes.Checked);
            FLACShelterQRelatedExpDestination.AllowedRetrunToNepal = Convert.ToInt32(rbAllowedRetrunToNepalYes.Checked);
            FLACShelterQRelatedExpDestination.LeaveTheEmployerDetails = txtLeaveTheEmployerDetails.Text;
            FLACShelterQRelatedExpDestination.EmployerReact = txtEmployerReact.Text;

            return FLACShelterQRelatedExpDestination;

        }

        /// <summary>
        /// Only the row key is converted; the other service fields stay text.
        /// </summary>
        protected BelvaNor.DTO.FLACShelterIxvitecServices MapFLACShelterIxvitecServices()
        {
            BelvaNor.DTO.FLACShelterIxvitecServices FLACShelterIxvitecServices = new BelvaNor.DTO.FLACShelterIxvitecServices();
            FLACShelterIxvitecServices.FLACShelterIxvitecServiceID = Convert.ToInt32(hfFLACShelterIxvitecServiceID.Value);
            FLACShelterIxvitecServices.CaseReceivedDate = txtCaseReceivedDate.Text;
            FLACShelterIxvitecServices.WhereCaseReferred = txtWhereCaseReferred.Text;
            FLACShelterIxvitecServices.DaysStayAtShelter = txtDaysStayAtShelter.Text;
            FLACShelterIxvitecServices.OtherDetails = txtOtherDetails.Text;
            return FLACShelterIxvitecServices;
        }

        /// <summary>
        /// Every Map method runs before the single update call, so a failed conversion in any
        /// section stops the save before anything is written. After the update, the user is sent to
        /// the shelter-without-problems section of the index page.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            BelvaNor.DTO.FLACShelterProfiles FLACShelterProfiles = MapFLACShelterProfiles();
            FLACShelterProfiles.UpdatedBy = UserAuthentication.GetUserId(this.Page); ;
            BelvaNor.Business.FLACShelterProfileBO.UpdateFLACShelterProfileWOProblems(FLACShelterProfiles, MapFLACShelterQRelatedPreDeparture(), MapFLACShelterQRelatedDestination(), MapFLACShelterQRelatedExpDestination(), MapFLACShelterIxvitecServices());
            Response.Redirect("~/FLAC/Index.aspx#shelter-without-problems");

        }
    }
}
