/*
 * Runs a Web Forms page that records one shelter case and saves it with a single insert. On the
 * first request it fills the lookup dropdowns. Changing the district fills the VDC list. Changing
 * the ethnicity rebinds the region radio list and hides the regions that are not valid for that
 * ethnicity. On save, five Map methods copy control values into five DTOs, which go together to
 * FLACShelterProfileBO.InsertFLACShelterProfileWOProblems before the browser is sent back to the
 * FLAC index.
 */
using System;
using System.Collections.Generic;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using BelvaNor.Business;
using BelvaNor.DTO;
using BelvaNor.Web;



namespace BelvaNor.Web.FLAC.ShelterWithoutProblems
{
    public partial class Add : System.Web.UI.Page
    {
        /// <summary>
        /// Holds the indexes of region items that LoadValidRegions will hide. A new page object is
        /// built for each request, so the list starts empty every time. Nothing clears it between
        /// calls within the same request, so a second call also re-hides the indexes gathered by
        /// the first.
        /// </summary>
        public List<int> list = new List<int>();
        protected void Page_Load(object sender, EventArgs e)
        {
            
            // Bind the lists only on the first GET. On a postback, view state restores the items,
            // and rebinding would replace them and drop the user's selections.
            if (!this.Page.IsPostBack)
            {
                LoadOptions();
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                // Page_Load runs before change events. When the ethnicity itself changed, its
                // handler runs after this and rebinds the radio list for the new value. There is
                // no empty check here, so the ethnicity list needs a numeric selection on every
                // postback.
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Each list binds an ID as its value and a name as its text, so the later Convert.ToInt32
        /// calls on SelectedValue read the ID. The VDC and region lists are not bound here because
        /// they depend on the district and ethnicity choices.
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

            ddlEthnicity.DataSource = EthnicityBO.GetAll(true,"");
            ddlEthnicity.DataValueField = "EthnicityID";
            ddlEthnicity.DataTextField = "EthnicityName";
            ddlEthnicity.DataBind();

            ddlMaritalStatus.DataSource = MaritalStatusBO.GetAll(true);
            ddlMaritalStatus.DataValueField = "MaritalStatusID";
            ddlMaritalStatus.DataTextField = "MaritalStatusDesc";
            ddlMaritalStatus.DataBind();

            //Educational Status
            ddlEducationStatus.DataSource = EducationalStatusBO.GetAll(true);
            ddlEducationStatus.DataValueField = "EducationalStatusID";
            ddlEducationStatus.DataTextField = "EducationalStatusDesc";
            ddlEducationStatus.DataBind();
        }

        /// <summary>
        /// An empty district selection leaves the VDC list as it was. A new district replaces every
        /// VDC item, so a VDC chosen earlier is not kept.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                var districtID = Convert.ToInt32(ddlDistrict.SelectedValue);

                //VDC
                ddlVDC.DataSource = VDCBO.GetAllByDistrictID(districtID, true);
                ddlVDC.DataValueField = "VDCID";
                ddlVDC.DataTextField = "VDCName";
                ddlVDC.DataBind();
            }
        }

        /// <summary>
        /// The full region list is rebound first. This replaces the items and clears any earlier
        /// choice, so a region picked for the previous ethnicity is not carried over. The invalid
        /// ones are then hidden. With an empty selection every region stays visible.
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
        /// Binds every geo-based ethnicity option with no filtering. LoadValidRegions later hides
        /// items by position in this bound order.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }

        /// <summary>
        /// Each item's Value is converted to int and looked up in the IDs returned for the
        /// ethnicity. For example, if the database returns [2,5] and the items have values 1,2,3,5,
        /// indexes 0 and 2 are hidden. A non-numeric item value throws FormatException. Hidden
        /// items stay in the list and are only marked with an HTML hidden attribute.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            //Show Only  Valid Regions for Ethnicity for which user selects

            var geoBasedEnthnicityListFromDB = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            
            // An empty result means the ethnicity has no valid region, so the else branch hides
            // every item.
            if (geoBasedEnthnicityListFromDB.Count > 0)
            {
                //Hide invalid one's
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    //Check if UI Geo Based Ethnicity value is missing in Database. Then Hide

                    if (!geoBasedEnthnicityListFromDB.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[i].Value)))
                    {
                            // Indexes are gathered first and the attributes applied afterwards.
                            // Both loops address items by position.
                            list.Add(i);
                    }
                }
                
                //Add Hidden Attribute for Hide
                foreach (int hideIndex in list)
                {
                    rbValidRegions.Items[hideIndex].Attributes.Add("hidden", "hidden");
                }
            }
            else
            {
                //Invalid Ethnicity
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            }
           
            
        }

        protected FLACShelterProfiles MapFLACShelterProfiles()
        {
            FLACShelterProfiles entity = new FLACShelterProfiles();
            entity.FamilyName = txtFamilyName.Text;
            entity.FirstName = txtFirstName.Text;
            // Every Convert.ToInt32 on a SelectedValue throws FormatException if the selection is
            // empty or non-numeric. The page relies on each list having a numeric value chosen,
            // except the VDC list, which is filled only after a district change: while it is
            // empty no VDC (0) is stored.
            entity.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            entity.VDCID = string.IsNullOrEmpty(ddlVDC.SelectedValue) ? 0 : Convert.ToInt32(ddlVDC.SelectedValue);
            entity.Ward = txtWardNo.Text;
            entity.PhoneNumber = txtPhoneNumber.Text;
            entity.PassportNumber = txtPassportNumber.Text;
            entity.CitizenshipNumber = txtCitizenshipNumber.Text;
            entity.Gender = ddlGender.SelectedValue;
            entity.DateOfBirth = txtDateOfBirth.Text;
            entity.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);

            //Valid Region
            entity.ValidRegion = "0";
            // The first selected item wins. "0" stays when nothing is selected, which is also the
            // only outcome when every region is hidden.
            for (int index = 0; index < rbValidRegions.Items.Count; index++)
            {
                if (rbValidRegions.Items[index].Selected)
                {
                    entity.ValidRegion = rbValidRegions.Items[index].Value;
                    break;
                }
            }

            entity.Age = txtAge.Text;

            //Have Labour Approval (2=Undocumented)
          
            if (rbHaveLabourApporvalUndocumented.Checked)
            {
                // This field has three states. The Undocumented radio gives 2. Otherwise
                // Convert.ToInt32(bool) gives 1 when Yes is checked and 0 when No or nothing is
                // checked.
                entity.HaveLabourApporval = 2;
            }
            else
            {
                entity.HaveLabourApporval = Convert.ToInt32(rbHaveLabourApporvalYes.Checked);
            }

            entity.LabourApporvalNumber = txtLabourApprovalNumber.Text;
            entity.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            entity.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            entity.FamilyEconomyStatus = txtFamilyEconomyStatus.Text;
            entity.ShelterStayReason = txtShelterStayReason.Text;
           

            return entity;
        }

        protected FLACShelterQRelatedPreDeparture MapFLACShelterQRelatedPreDeparture()
        {
            FLACShelterQRelatedPreDeparture entity = new FLACShelterQRelatedPreDeparture();
            entity.PreDepartureCosts = txtPreDepartureCosts.Text;
            entity.RecruitmentProcessIndividual = ddlRecruitmentProcessIndividual.SelectedValue;
            entity.RecruitmentProcessInstitutional = txtRecruitmentProcessInstitutional.Text;
            entity.SignContractOption = ddlSignContractOption.SelectedValue;
            // Convert.ToInt32 on a bool yields 1 or 0. A "No" answer and an unanswered question
            // are stored alike as 0, here and in the other radio fields below.
            entity.ContractInNepali = Convert.ToInt32(rbContractInNepaliYes.Checked);
            entity.NoOfDaysBeforeDeparture = txtNoOfDaysBeforeDeparture.Text;
            entity.RouteOfTravel = ddlRouteOfTravel.SelectedValue;
            entity.StatusAtDepartureDocumented = Convert.ToInt32(rbStatusAtDepartureDocumented.Checked);
            return entity;
        }

        protected FLACShelterQRelatedDestination MapFLACShelterQRelatedDestination()
        {
            FLACShelterQRelatedDestination entity = new FLACShelterQRelatedDestination();
            // There is no empty check here, unlike the VDC list. An unselected country throws
            // FormatException before anything is saved.
            entity.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            entity.CountryStayDuration = txtCountryStayDuration.Text;
            entity.StatusHadPassport = Convert.ToInt32(rbStatusHadPassportYes.Checked);
            entity.TotalYearsSpent = txtTotalYearsSpent.Text;
            return entity;
        }

        protected FLACShelterQRelatedExpDestination MapFLACShelterQRelatedExpDestination()
        {
            FLACShelterQRelatedExpDestination entity = new FLACShelterQRelatedExpDestination();
            entity.SignedContractDest = ddlSignedContractDest.SelectedValue;
            entity.ForcedSignContract = Convert.ToInt32(rbForcedSignContractYes.Checked);
            entity.ForceSignContractDetail = txtForceSignContractDetail.Text;
            entity.PersonUnderstoodContract = Convert.ToInt32(rbPersonUnderstoodContractYes.Checked);
            // In this field the "Asked" radio, not a "Yes" radio, supplies the value 1.
            entity.PersonReactAnotherContract = Convert.ToInt32(rbPersonReactAnotherContractAsked.Checked);
            entity.AskedQuestionDetails = txtAskedQuestionDetails.Text;
            entity.HaveContractCopy = Convert.ToInt32(rbHaveContractCopyYes.Checked);
            entity.CopyOfContractDetails = txtCopyOfContractDetails.Text;
            entity.DaysBeforeDepartureReceivedContract = txtDaysBeforeDepartureReceivedContract.Text;
            entity.JobDifferentFromPromised = Convert.ToInt32(rbJobDifferentFromPromisedYes.Checked);
            entity.DifferentSalaryFromTold = Convert.ToInt32(rbDifferentSalaryFromToldYes.Checked);
            entity.SalaryDifference = txtSalaryDifference.Text;
            entity.SalaryPaidRegularly = Convert.ToInt32(rbSalaryPaidRegularlyYes.Checked);
            entity.SalaryReceived_LastPaidTime = txtSalaryReceived_LastPaidTime.Text;
            entity.SalaryNotPaidDetails = txtSalaryNotPaidDetails.Text;
            entity.WorkingHoursPerDay = txtWorkingHoursPerDay.Text;
            entity.TimeOffOption = ddlTimeOffOption.SelectedValue;
            entity.AllowedToContactFamily = Convert.ToInt32(rbAllowedToContactFamilyYes.Checked);
            entity.HaveSeparateRoom = Convert.ToInt32(rbHaveSeparateRoomYes.Checked);
            entity.AllowedRetrunToNepal = Convert.ToInt32(rbAllowedRetrunToNepalYes.Checked);
            entity.LeaveTheEmployerDetails = txtLeaveTheEmployerDetails.Text;
            entity.EmployerReact = txtEmployerReact.Text;
            return entity;
        }

        /// <summary>
        /// Every field is copied as raw text. Dates and day counts are not parsed or checked here.
        /// </summary>
        protected FLACShelterIxvitecServices MapFLACShelterIxvitecServices()
        {
            FLACShelterIxvitecServices entity = new FLACShelterIxvitecServices();
            entity.CaseReceivedDate = txtCaseReceivedDate.Text;
            entity.WhereCaseReferred = txtWhereCaseReferred.Text;
            entity.DaysStayAtShelter = txtDaysStayAtShelter.Text;
            entity.OtherDetails = txtOtherDetails.Text;
            return entity;
        }


        /// <summary>
        /// The profile is mapped first and gets its creator and template. The other four DTOs are
        /// then built in argument order and passed to one insert call. A FormatException thrown by
        /// any Map method stops the handler before the insert, so nothing is written.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            var flacShelterProfilesEntity = MapFLACShelterProfiles();
            flacShelterProfilesEntity.CreatedBy = UserAuthentication.GetUserId(this.Page);
         
            // Tags the record's case type. The same text is used as the fragment in the redirect
            // below.
            flacShelterProfilesEntity.CaseTemplate = "shelter-without-problems";
            FLACShelterProfileBO.InsertFLACShelterProfileWOProblems
                (flacShelterProfilesEntity, 
                               MapFLACShelterQRelatedPreDeparture(), 
                               MapFLACShelterQRelatedDestination(), 
                               MapFLACShelterQRelatedExpDestination(), 
                               MapFLACShelterIxvitecServices()
                );

            // Reached only after the insert returns. Response.Redirect(string) ends the current
            // response, so no code should follow it.
            Response.Redirect("~/FLAC/Index.aspx#shelter-without-problems");
        }
    }
}
