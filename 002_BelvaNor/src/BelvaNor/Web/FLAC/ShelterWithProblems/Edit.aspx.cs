/*
 * Loads one shelter case into a single edit form and writes the edited form back in one update.
 * The case is held as a profile plus seven related section records. On the first request, the ID
 * from the query string drives eight Load methods. Each one copies a section object into controls
 * and keeps that section's own record ID in a hidden field; the lookup lists are bound afterwards.
 * On save, eight Map methods rebuild the section objects from the controls and those hidden IDs
 * and pass them together to the business layer. Radio groups with more than two answers are stored
 * as small integer codes that each Load and Map pair translates the same way.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using BelvaNor.Business;
using BelvaNor.DTO;
namespace BelvaNor.Web.FLAC.ShelterWithProblems
{
    public partial class Edit : System.Web.UI.Page
    {
        /// <summary>
        /// Holds the indices of region items that LoadValidRegions will mark hidden. ASP.NET
        /// creates a new page object for each request, so the list starts empty on every request.
        /// </summary>
        public List<int> list = new List<int>();
        /// <summary>
        /// Fills the form only on the first request. On later requests it only reapplies the region
        /// filter, because the hidden marks on region items do not survive a postback.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Loading and binding happen only once; postbacks work with the values the browser
            // sent back, so rebinding here would overwrite the user's edits.
            if (!Page.IsPostBack)
            {
                // Without an ID query value, no loader runs and the hidden ID fields stay empty.
                // Only the lookup lists are bound.
                if (!string.IsNullOrEmpty(Request.QueryString.Get("ID")))
                {
                    // Convert.ToInt32 parses the query value, so ID=42 gives 42, while a
                    // non-numeric value such as ID=abc throws FormatException before anything
                    // loads.
                    int FLACShelterProfileID = Convert.ToInt32(Request.QueryString.Get("ID"));
                    // The profile ID is kept in a hidden field because the save postback does not
                    // reread the query string; MapFLACShelterProfiles parses it from here.
                    hfFLACShelterProfileID.Value = FLACShelterProfileID.ToString();
                    // Each loader fetches its own section by the same profile ID and writes that
                    // section's record ID into its own hidden field, which the matching Map method
                    // reads on save.
                    LoadFLACShelterProfile(FLACShelterProfileID);
                    LoadFLACShelterVictimBehalf(FLACShelterProfileID);
                    LoadFLACShelterQRelatedPreDeparture(FLACShelterProfileID);
                    LoadFLACShelterQRelatedDestination(FLACShelterProfileID);
                    LoadFLACShelterQRelatedExpDestination(FLACShelterProfileID);
                    LoadFLACShelterStepsTaken(FLACShelterProfileID);
                    LoadFLACShelterIxvitecServices(FLACShelterProfileID);
                    LoadFLACShelterCaseFollowUp(FLACShelterProfileID);
                }

                // Runs after the loaders even though they already set SelectedValue on lists such
                // as district, ethnicity and destination country. A list control with no items
                // keeps a SelectedValue assigned to it and applies it when DataBind runs, and
                // DataBind fails if that value is not among the bound items.
                LoadOptions();
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                // Convert.ToInt32 expects the posted ethnicity to be numeric. During an ethnicity
                // change this runs before the change event, against the region items from before
                // the change; ddlEthnicity_SelectedIndexChanged then rebinds and filters them
                // again.
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Binds the six lookup lists that have fixed sources. Lists that depend on another choice,
        /// VDC and regions, are bound elsewhere, once that choice is known.
        /// </summary>
        protected void LoadOptions()
        {
            // DataValueField and DataTextField name properties of the returned objects. The value
            // field holds the ID that the loaders select and the Map methods parse back to an
            // integer.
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

            ddlMaritalStatus.DataSource = MaritalStatusBO.GetAll(true);
            ddlMaritalStatus.DataValueField = "MaritalStatusID";
            ddlMaritalStatus.DataTextField = "MaritalStatusDesc";
            ddlMaritalStatus.DataBind();

            ddlEducationStatus.DataSource = EducationalStatusBO.GetAll(true);
            ddlEducationStatus.DataValueField = "EducationalStatusID";
            ddlEducationStatus.DataTextField = "EducationalStatusDesc";
            ddlEducationStatus.DataBind();

            ddlPredepartureCost.DataSource = PreDepartureCostRangeBO.GetAll(false);
            ddlPredepartureCost.DataValueField = "PreDepartureCostRangeID";
            ddlPredepartureCost.DataTextField = "PreDepartureCostRangeDesc";
            ddlPredepartureCost.DataBind();

        }

        /// <summary>
        /// Reloads the VDC list whenever the district changes, so the VDC choices always belong to
        /// the district currently selected.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty district value skips the rebind and leaves the previous VDC items in place.
            if (!string.IsNullOrEmpty(ddlDistrict.SelectedValue))
            {
                int DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
                // DataBind replaces the VDC items with those of the new district, so
                // MapFLACShelterProfiles later reads a VDC from this new list.
                ddlVDC.DataSource = VDCBO.GetAllByDistrictID(DistrictID, true);
                ddlVDC.DataValueField = "VDCID";
                ddlVDC.DataTextField = "VDCName";
                ddlVDC.DataBind();
            }
        }

        /// <summary>
        /// Handles a change of ethnicity by rebuilding the region choices to match it.
        /// </summary>
        protected void ddlEthnicity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding first discards the old region items along with any region picked for the
            // previous ethnicity, and gives fresh items without hidden marks.
            LoadGeoBasedEthnicity();

            // For an empty ethnicity value no filter is applied, so every freshly bound region
            // stays visible.
            if (!string.IsNullOrEmpty(ddlEthnicity.SelectedValue))
            {
                LoadValidRegions(Convert.ToInt32(ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Fills the region radio list with every geography-based option. The items must exist
        /// before LoadValidRegions can hide any of them or a stored region can be selected.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            rbValidRegions.DataBind();
        }

        /// <summary>
        /// Keeps every region item but marks with a hidden attribute each one whose value is not
        /// among the regions allowed for the ethnicity. For example, with allowed regions {1, 3}
        /// and items valued 1, 2 and 3, only index 1 (value 2) is hidden. Because items are hidden
        /// rather than removed, their indices and values stay stable for selection and for
        /// MapFLACShelterProfiles.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            // Each item's Value is parsed with Convert.ToInt32 for the comparison below, so every
            // region item value has to be numeric.
            List<int> Regions = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);

            // An ethnicity with no allowed regions hides every option rather than leaving all of
            // them visible.
            if (Regions.Count > 0)
            {
                //hide invalid options
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    //if item is not in the list
                    if (!Regions.Exists(region => region == Convert.ToInt32(rbValidRegions.Items[i].Value)))
                    {
                        //adding to a list so that they can be hidden outside the loop
                        list.Add(i);
                    }
                }

                // Applies the hidden attribute to each collected index; an item may be added more
                // than once and still renders with the single attribute.
                foreach (int i in list)
                {
                    rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            }
            else
            {
                // No allowed regions: the attribute goes on every item, so no region can be seen
                // for this ethnicity.
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    rbValidRegions.Items[i].Attributes.Add("hidden", "hidden");
                }
            }
        }

        /// <summary>
        /// Copies the stored profile into the personal and address controls, then builds the lists
        /// that depend on it. These are the VDCs for the stored district and the regions filtered
        /// by the stored ethnicity, after which the stored region is selected.
        /// </summary>
        private void LoadFLACShelterProfile(int FLACShelterProfileID)
        {
            // The returned profile is read straight away, so the ID must name an existing profile.
            FLACShelterProfiles objFLACShelterProfiles = FLACShelterProfileBO.GetFLACShelterProfile(FLACShelterProfileID);

            txtFamilyName.Text = objFLACShelterProfiles.FamilyName;
            txtFirstName.Text = objFLACShelterProfiles.FirstName;
            // The district and ethnicity lists have no items yet. The value is held by the control
            // and applied when LoadOptions binds them later in Page_Load.
            ddlDistrict.SelectedValue = objFLACShelterProfiles.DistrictID.ToString();
            txtWardNo.Text = objFLACShelterProfiles.Ward;
            txtPhoneNumber.Text = objFLACShelterProfiles.PhoneNumber;
            txtPassportNumber.Text = objFLACShelterProfiles.PassportNumber;
            txtCitizenshipNumber.Text = objFLACShelterProfiles.CitizenshipNumber;
            ddlGender.SelectedValue = objFLACShelterProfiles.Gender;
            txtDateOfBirth.Text = objFLACShelterProfiles.DateOfBirth;
            ddlEthnicity.SelectedValue = objFLACShelterProfiles.EthnicityID.ToString();
            txtAge.Text = objFLACShelterProfiles.Age;

            // HaveLabourApporval is a three-way code: 2 means undocumented and 0 means not taken.
            // Any other value counts as yes, because Convert.ToBoolean treats every nonzero
            // integer as true; 1 checks Yes and 0 checks Not taken.
            if (objFLACShelterProfiles.HaveLabourApporval == 2)
            {
                rbHaveLabourApporvalUndocumented.Checked = true;
            }
            else
            {
                // Both radios come from the same value, so exactly one of Yes and Not taken ends
                // up checked.
                rbHaveLabourApporvalYes.Checked = Convert.ToBoolean(objFLACShelterProfiles.HaveLabourApporval);
                rbHaveLabourApporvalNotTaken.Checked = !Convert.ToBoolean(objFLACShelterProfiles.HaveLabourApporval);
            }
            txtLabourApprovalNumber.Text = objFLACShelterProfiles.LabourApporvalNumber;
            ddlEducationStatus.SelectedValue = objFLACShelterProfiles.EducationStatusID.ToString();
            ddlMaritalStatus.SelectedValue = objFLACShelterProfiles.MaritalStatusID.ToString();
            txtFamilyGenogram.Text = objFLACShelterProfiles.FamilyGenogram;
            txtFamilyEconomyStatus.Text = objFLACShelterProfiles.FamilyEconomyStatus;

            // The VDC list is filled here from the stored district, because LoadOptions does not
            // bind it and ddlDistrict_SelectedIndexChanged only runs on a postback.
            ddlVDC.DataSource = VDCBO.GetAllByDistrictID(objFLACShelterProfiles.DistrictID, true);
            ddlVDC.DataValueField = "VDCID";
            ddlVDC.DataTextField = "VDCName";
            ddlVDC.DataBind();
            ddlVDC.SelectedValue = objFLACShelterProfiles.VDCID.ToString();

            // Binding the regions must come before LoadValidRegions, which marks existing items,
            // and before the stored region below is searched for.
            LoadGeoBasedEthnicity();
            LoadValidRegions(Convert.ToInt32(objFLACShelterProfiles.EthnicityID));

            // ValidRegion holds the chosen item's value as a string, and the loop stops at the
            // first match. An empty value, or one that matches no item such as the "0" that
            // MapFLACShelterProfiles writes when none was chosen, leaves no region selected.
            string ValidRegionID = objFLACShelterProfiles.ValidRegion;
            if (!string.IsNullOrEmpty(ValidRegionID))
            {
                for (int i = 0; i < rbValidRegions.Items.Count; i++)
                {
                    if (rbValidRegions.Items[i].Value == ValidRegionID)
                    {
                        rbValidRegions.Items[i].Selected = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the details of the person acting on the victim's behalf and keeps that record's ID
        /// for MapFLACShelterVictimBehalf.
        /// </summary>
        private void LoadFLACShelterVictimBehalf(int FLACShelterProfileID)
        {
            // One behalf record is expected per profile; its ID, not the profile ID, is what the
            // save sends back for this section.
            FLACShelterVictimBehalf objFLACShelterVictimBehalf = FLACShelterProfileBO.GetFLACShelterVictimBehalf(FLACShelterProfileID);
            hfFLACShelterVictimBehalfID.Value = objFLACShelterVictimBehalf.FLACShelterVictimBehalfID.ToString();
            txtNameBehalfVictim.Text = objFLACShelterVictimBehalf.Name;
            txtAddressBehalfVictim.Text = objFLACShelterVictimBehalf.Address;
            txtPhoneBehalfVictim.Text = objFLACShelterVictimBehalf.PhoneNumber;
            txtRelationBehalfVictim.Text = objFLACShelterVictimBehalf.Relation;
        }

        /// <summary>
        /// Fills the pre-departure section. Yes/no answers are stored as integers and shown as
        /// radio pairs, where any nonzero value checks the first radio and 0 checks the second.
        /// </summary>
        private void LoadFLACShelterQRelatedPreDeparture(int FLACShelterProfileID)
        {
            FLACShelterQRelatedPreDeparture objFLACShelterQRelatedPreDeparture = FLACShelterProfileBO.GetFLACShelterQRelatedPreDeparture(FLACShelterProfileID);
            hfFLACShelterQRelatedPreDepartureID.Value = objFLACShelterQRelatedPreDeparture.FLACShelterQRelatedPreDepartureID.ToString();
            txtReasonsForFE.Text = objFLACShelterQRelatedPreDeparture.ReasonForFE;
            // Drop-down answers are stored as strings and selected as they are.
            // ddlPredepartureCost is only bound later by LoadOptions, so this selection takes
            // effect at bind time.
            ddlPredepartureCost.SelectedValue = objFLACShelterQRelatedPreDeparture.PreDepartureCosts;
            ddlRecruitmentProcessIndividual.SelectedValue = objFLACShelterQRelatedPreDeparture.RecruitmentProcessIndividual;
            txtRecruitmentProcessInstitutional.Text = objFLACShelterQRelatedPreDeparture.RecruitmentProcessInstitutional;
            txtRelationNepal.Text = objFLACShelterQRelatedPreDeparture.RelationNepal;
            txtAddressRecruitmentAgency.Text = objFLACShelterQRelatedPreDeparture.AddressRecruitmentAgency;
            txtAddressAgent.Text = objFLACShelterQRelatedPreDeparture.AddressAgent;
            ddlSignContractOption.SelectedValue = objFLACShelterQRelatedPreDeparture.SignContractOption;
            // For example, ContractInNepali 1 checks Yes and 0 checks No;
            // MapFLACShelterQRelatedPreDeparture turns the Yes radio back into 1 or 0.
            rbContractInNepaliYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedPreDeparture.ContractInNepali);
            rbContractInNepaliNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedPreDeparture.ContractInNepali);
            txtNoOfDaysBeforeDeparture.Text = objFLACShelterQRelatedPreDeparture.NoOfDaysBeforeDeparture;
            ddlRouteOfTravel.SelectedValue = objFLACShelterQRelatedPreDeparture.RouteOfTravel;
            rbStatusAtDepartureDocumented.Checked = Convert.ToBoolean(objFLACShelterQRelatedPreDeparture.StatusAtDepartureDocumented);
            rbStatusAtDepartureUnDocumented.Checked = !Convert.ToBoolean(objFLACShelterQRelatedPreDeparture.StatusAtDepartureDocumented);
            // ProblemTransit code: 3 is long waiting, 2 is harassment, 0 is none, and 1 or any
            // other nonzero value shows as other. The Map method writes the same codes back.
            if (objFLACShelterQRelatedPreDeparture.ProblemTransit == 3)
            {
                rbProblemTransitLongWaiting.Checked = true;
            }
            else if (objFLACShelterQRelatedPreDeparture.ProblemTransit == 2)
            {
                rbProblemTransitHarassment.Checked = true;
            }
            else
            {
                rbProblemTransitOther.Checked = Convert.ToBoolean(objFLACShelterQRelatedPreDeparture.ProblemTransit);
                rbProblemTransitNone.Checked = !Convert.ToBoolean(objFLACShelterQRelatedPreDeparture.ProblemTransit);

            }
            // The long-waiting details are loaded whatever transit problem is chosen, so the text
            // survives a change of answer.
            txtLongWaitingTransitDetails.Text = objFLACShelterQRelatedPreDeparture.LongWaitingTransitDetails;
        }

        /// <summary>
        /// Fills the destination-country section and keeps its record ID for
        /// MapFLACShelterQRelatedDestination.
        /// </summary>
        private void LoadFLACShelterQRelatedDestination(int FLACShelterProfileID)
        {
            FLACShelterQRelatedDestination objFLACShelterQRelatedDestination = FLACShelterProfileBO.GetFLACShelterQRelatedDestination(FLACShelterProfileID);
            hfFLACShelterQRelatedDestinationID.Value = objFLACShelterQRelatedDestination.FLACShelterQRelatedDestinationID.ToString();
            // The destination country list is bound afterwards by LoadOptions, which applies this
            // stored ID then.
            ddlDestinationCountry.SelectedValue = objFLACShelterQRelatedDestination.DestinationCountryID.ToString();
            txtArrivedInDestinationCountry.Text = objFLACShelterQRelatedDestination.ArrivedInDestinationCountry;
            ddlCountryStayDuration.SelectedValue = objFLACShelterQRelatedDestination.CountryStayDuration;
            txtEmployerDetails.Text = objFLACShelterQRelatedDestination.EmployerDetails;
            txtDateOfArrivalNepal.Text = objFLACShelterQRelatedDestination.DateOfArrivalNepal;
            // The checkbox is ticked for any nonzero StillInTheCountry and saved back as 1 or 0.
            chkStillInTheCountry.Checked = Convert.ToBoolean(objFLACShelterQRelatedDestination.StillInTheCountry);
            rbDestinationStatusBeforeReturnDocumented.Checked = Convert.ToBoolean(objFLACShelterQRelatedDestination.DestinationStatusBeforeReturnDocumented);
            rbDestinationStatusBeforeReturnUndocumented.Checked = !Convert.ToBoolean(objFLACShelterQRelatedDestination.DestinationStatusBeforeReturnDocumented);
            // StatusHadPassport code: 2 checks Both, any other nonzero value checks Yes, and 0
            // checks No.
            if (objFLACShelterQRelatedDestination.StatusHadPassport == 2)
            {
                rbStatusHadPassportBoth.Checked = true;
            }
            else
            {
                rbStatusHadPassportYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedDestination.StatusHadPassport);
                rbStatusHadPassportNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedDestination.StatusHadPassport);
            }
            // TotalYearsSpent is a string value selected directly in ddlTotalYearsSpent.
            ddlTotalYearsSpent.SelectedValue = objFLACShelterQRelatedDestination.TotalYearsSpent;
        }

        /// <summary>
        /// Fills the section on experience at the destination: contract, job, salary, working
        /// conditions and abuse. Most answers are yes/no pairs, where a nonzero stored value checks
        /// the first radio of the pair.
        /// </summary>
        private void LoadFLACShelterQRelatedExpDestination(int FLACShelterProfiledID)
        {
            FLACShelterQRelatedExpDestination objFLACShelterQRelatedExpDestination = FLACShelterProfileBO.GetFLACShelterQRelatedExpDestination(FLACShelterProfiledID);

            // The section's record ID is kept for MapFLACShelterQRelatedExpDestination, which
            // sends it with the edited values.
            hfFLACShelterQRelatedExpDestinationID.Value = objFLACShelterQRelatedExpDestination.FLACShelterQRelatedExpDestinationID.ToString();
            ddlSignedContractDest.SelectedValue = objFLACShelterQRelatedExpDestination.SignedContractDest;
            rbForcedSignContractYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedExpDestination.ForcedSignContract);
            rbForcedSignContractNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedExpDestination.ForcedSignContract);
            txtForceSignContractDetail.Text = objFLACShelterQRelatedExpDestination.ForceSignContractDetail;
            rbPersonUnderstoodContractYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedExpDestination.PersonUnderstoodContract);
            rbPersonUnderstoodContractNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedExpDestination.PersonUnderstoodContract);
            // Here the pair is Asked versus Say nothing: a nonzero PersonReactAnotherContract
            // checks Asked.
            rbPersonReactAnotherContractAsked.Checked = Convert.ToBoolean(objFLACShelterQRelatedExpDestination.PersonReactAnotherContract);
            rbPersonReactAnotherContractSayNothing.Checked = !Convert.ToBoolean(objFLACShelterQRelatedExpDestination.PersonReactAnotherContract);
            txtAskedQuestionDetails.Text = objFLACShelterQRelatedExpDestination.AskedQuestionDetails;
            rbHaveContractCopyYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedExpDestination.HaveContractCopy);
            rbHaveContractCopyNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedExpDestination.HaveContractCopy);

            // Job and salary answers follow the same pairing, with Yes first.
            rbJobDifferentFromPromisedYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedExpDestination.JobDifferentFromPromised);
            rbJobDifferentFromPromisedNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedExpDestination.JobDifferentFromPromised);

            rbDifferentSalaryFromToldYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedExpDestination.DifferentSalaryFromTold);
            rbDifferentSalaryFromToldNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedExpDestination.DifferentSalaryFromTold);
            txtSalaryDifference.Text = objFLACShelterQRelatedExpDestination.SalaryDifference;
            rbSalaryPaidRegularlyYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedExpDestination.SalaryPaidRegularly);
            rbSalaryPaidRegularlyNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedExpDestination.SalaryPaidRegularly);
            txtSalaryReceived_LastPaidTime.Text = objFLACShelterQRelatedExpDestination.SalaryReceived_LastPaidTime;
            txtSalaryNotPaidDetails.Text = objFLACShelterQRelatedExpDestination.SalaryNotPaidDetails;

            txtWorkingHoursPerDay.Text = objFLACShelterQRelatedExpDestination.WorkingHoursPerDay;
            ddlTimeOffOption.SelectedValue = objFLACShelterQRelatedExpDestination.TimeOffOption;
            rbAllowedToContactFamilyYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedExpDestination.AllowedToContactFamily);
            rbAllowedToContactFamilyNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedExpDestination.AllowedToContactFamily);
            rbHaveSeparateRoomYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedExpDestination.HaveSeparateRoom);
            rbHaveSeparateRoomNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedExpDestination.HaveSeparateRoom);
            rbAllowedRetrunToNepalYes.Checked = Convert.ToBoolean(objFLACShelterQRelatedExpDestination.AllowedRetrunToNepal);
            rbAllowedRetrunToNepalNo.Checked = !Convert.ToBoolean(objFLACShelterQRelatedExpDestination.AllowedRetrunToNepal);
            txtLeaveTheEmployerDetails.Text = objFLACShelterQRelatedExpDestination.LeaveTheEmployerDetails;
            txtEmployerReact.Text = objFLACShelterQRelatedExpDestination.EmployerReact;
            txtPhysicalAbuse.Text = objFLACShelterQRelatedExpDestination.PhysicalAbuse;
            ddlEmotionalAbuse.SelectedValue = objFLACShelterQRelatedExpDestination.EmotionalAbuse;
            txtEmotionalAbuseOther.Text = objFLACShelterQRelatedExpDestination.EmotionalAbuseOther;
            txtSexualAbuse.Text = objFLACShelterQRelatedExpDestination.SexualAbuse;
            ddlSexualAbuseOption.SelectedValue = objFLACShelterQRelatedExpDestination.SexualAbuseOption;
        }

        /// <summary>
        /// Fills the steps-taken section: which organization was contacted, and details of services
        /// from other institutions.
        /// </summary>
        private void LoadFLACShelterStepsTaken(int FLACShelterProfileID)
        {
            FLACShelterStepsTaken objFLACShelterStepsTaken = FLACShelterProfileBO.GetFLACShelterStepsTaken(FLACShelterProfileID);
            hfFLACShelterStepsTakenID.Value = objFLACShelterStepsTaken.FLACShelterStepsTakenID.ToString();
            ddlContactedOrganization.SelectedValue = objFLACShelterStepsTaken.ContactedOrganization;
            txtServiceByOtherInstitutionsDetails.Text = objFLACShelterStepsTaken.ServiceByOtherInstitutionsDetails;
        }

        /// <summary>
        /// Fills the FLACShelterIxvitecServices section, which covers case intake, shelter stay,
        /// psychosocial sessions, health care, paralegal help and compensation. Counts and dates
        /// are kept as plain text.
        /// </summary>
        private void LoadFLACShelterIxvitecServices(int FLACShelterProfileID)
        {
            FLACShelterIxvitecServices objFLACShelterIxvitecServices = FLACShelterProfileBO.GetFLACShelterIxvitecServices(FLACShelterProfileID);
            hfFLACShelterIxvitecServiceID.Value = objFLACShelterIxvitecServices.FLACShelterIxvitecServiceID.ToString();
            txtCaseReceivedDate.Text = objFLACShelterIxvitecServices.CaseReceivedDate;
            ddlWhereCaseReferred.SelectedValue = objFLACShelterIxvitecServices.WhereCaseReferred;
            txtWhereCaseReferredOther.Text = objFLACShelterIxvitecServices.WhereCaseReferredOther;
            txtDaysStayAtShelter.Text = objFLACShelterIxvitecServices.DaysStayAtShelter;
            txtPsychosocialSitutaionOfVictim.Text = objFLACShelterIxvitecServices.PsychosocialSitutaionOfVictim;
            txtPSNameOfCounselor.Text = objFLACShelterIxvitecServices.PSNameOfCounselor;
            txtPSHowManySessions.Text = objFLACShelterIxvitecServices.PSHowManySessions;
            txtPSWhatWasDoneDiscussed.Text = objFLACShelterIxvitecServices.PSWhatWasDoneDiscussed;
            ddlPSAdditionalServiceProvided.SelectedValue = objFLACShelterIxvitecServices.PSAdditionalServiceProvided;
            txtPSAdditionalServiceProvidedOther.Text = objFLACShelterIxvitecServices.PSAdditionalServiceProvidedOther;

            txtProgressStituationDetails.Text = objFLACShelterIxvitecServices.ProgressStituationDetails;
            txtHealthCheckupBy.Text = objFLACShelterIxvitecServices.HealthCheckupBy;
            txtHealthCheckupDiagnosis.Text = objFLACShelterIxvitecServices.HealthCheckupDiagnosis;
            txtTreatmentBy.Text = objFLACShelterIxvitecServices.TreatmentBy;
            txtMedicationProvidedBy.Text = objFLACShelterIxvitecServices.MedicationProvidedBy;
            txtProgressOnDischarge.Text = objFLACShelterIxvitecServices.ProgressOnDischarge;

            txtParalegalProblemAddressed.Text = objFLACShelterIxvitecServices.ParalegalProblemAddressed;
            txtOrganizationReferred.Text = objFLACShelterIxvitecServices.OrganizationReferred;
            txtParalegalProgressOnDischarge.Text = objFLACShelterIxvitecServices.ParalegalProgressOnDischarge;
            // Compensation received is the only yes/no pair in this section; amount and payer stay
            // free text.
            rbCompensationReceivedYes.Checked = Convert.ToBoolean(objFLACShelterIxvitecServices.CompensationReceived);
            rbCompensationReceivedNo.Checked = !Convert.ToBoolean(objFLACShelterIxvitecServices.CompensationReceived);
            txtCompensationReceivedHowMuch.Text = objFLACShelterIxvitecServices.CompensationReceivedHowMuch;
            txtCompensationReceivedBy.Text = objFLACShelterIxvitecServices.CompensationReceivedBy;
        }

        /// <summary>
        /// Fills the follow-up section and keeps its record ID for MapFLACShelterCaseFollowup.
        /// </summary>
        private void LoadFLACShelterCaseFollowUp(int FLACShelterProfileID)
        {
            FLACShelterCaseFollowup objFLACShelterCaseFollowup = FLACShelterProfileBO.GetFLACShelterCaseFollowup(FLACShelterProfileID);
            // The two yes/no pairs below use the usual rule: nonzero checks Yes.
            hfFLACShelterCaseFollowupID.Value = objFLACShelterCaseFollowup.FLACShelterCaseFollowupID.ToString();
            rbSaMIICCInformedYes.Checked = Convert.ToBoolean(objFLACShelterCaseFollowup.SaMIICCInformed);
            rbSaMIICCInformedNo.Checked = !Convert.ToBoolean(objFLACShelterCaseFollowup.SaMIICCInformed);
            rbPsychologicalCaseReferredYes.Checked = Convert.ToBoolean(objFLACShelterCaseFollowup.PsychologicalCaseReferred);
            rbPsychologicalCaseReferredNo.Checked = !Convert.ToBoolean(objFLACShelterCaseFollowup.PsychologicalCaseReferred);
            txtCaseReferredWhom.Text = objFLACShelterCaseFollowup.CaseReferredWhom;
            txtHowManyVisistsOrContacts.Text = objFLACShelterCaseFollowup.HowManyVisistsOrContacts;
            txtHealthForWhat.Text = objFLACShelterCaseFollowup.HealthForWhat;
            txtHealthReferredToWhom.Text = objFLACShelterCaseFollowup.HealthReferredToWhom;
            txtLegalForWhat.Text = objFLACShelterCaseFollowup.LegalForWhat;
            txtLegalReferredToWhom.Text = objFLACShelterCaseFollowup.LegalReferredToWhom;
            txtProgressAfterDischarge.Text = objFLACShelterCaseFollowup.ProgressAfterDischarge;
        }

        /// <summary>
        /// Builds a profile object from the posted controls for btnSave_Click. Every integer field
        /// is parsed with Convert.ToInt32, which throws FormatException for an empty string, so the
        /// hidden ID and each of the parsed lists need a value.
        /// </summary>
        protected FLACShelterProfiles MapFLACShelterProfiles()
        {
            FLACShelterProfiles objFLACShelterProfiles = new FLACShelterProfiles();
            // This ID was written to the hidden field only when the page was first opened with an
            // ID, so a save needs that first load to have happened.
            objFLACShelterProfiles.FLACShelterProfileID = Convert.ToInt32(hfFLACShelterProfileID.Value);
            objFLACShelterProfiles.FamilyName = txtFamilyName.Text;
            objFLACShelterProfiles.FirstName = txtFirstName.Text;
            objFLACShelterProfiles.DistrictID = Convert.ToInt32(ddlDistrict.SelectedValue);
            // VDCID comes from the VDC list as last bound, which matches the district chosen in
            // this form.
            objFLACShelterProfiles.VDCID = Convert.ToInt32(ddlVDC.SelectedValue);
            objFLACShelterProfiles.Ward = txtWardNo.Text;
            objFLACShelterProfiles.PhoneNumber = txtPhoneNumber.Text;
            objFLACShelterProfiles.PassportNumber = txtPassportNumber.Text;
            objFLACShelterProfiles.CitizenshipNumber = txtCitizenshipNumber.Text;
            objFLACShelterProfiles.Gender = ddlGender.SelectedValue;
            objFLACShelterProfiles.DateOfBirth = txtDateOfBirth.Text;
            objFLACShelterProfiles.EthnicityID = Convert.ToInt32(ddlEthnicity.SelectedValue);

            // "0" stands for no region chosen. The loop replaces it with the first selected item's
            // value; for example, items valued 1, 2 and 3 with the second selected give "2".
            objFLACShelterProfiles.ValidRegion = "0";

            // Hidden items remain in the list and are checked like any other item.
            for (int i = 0; i < rbValidRegions.Items.Count; i++)
            {
                if (rbValidRegions.Items[i].Selected)
                {
                    objFLACShelterProfiles.ValidRegion = rbValidRegions.Items[i].Value;
                    break;
                }
            }
            objFLACShelterProfiles.Age = txtAge.Text;

            // Reverse of the load mapping: Undocumented gives 2, otherwise Yes gives 1, and Not
            // taken, or no radio checked, gives 0.
            if (rbHaveLabourApporvalUndocumented.Checked)
            {
                objFLACShelterProfiles.HaveLabourApporval = 2;
            }
            else
            {
                objFLACShelterProfiles.HaveLabourApporval = Convert.ToInt32(rbHaveLabourApporvalYes.Checked);
            }
            // The approval number is saved as typed whatever the approval answer is.
            objFLACShelterProfiles.LabourApporvalNumber = txtLabourApprovalNumber.Text;
            objFLACShelterProfiles.EducationStatusID = Convert.ToInt32(ddlEducationStatus.SelectedValue);
            objFLACShelterProfiles.MaritalStatusID = Convert.ToInt32(ddlMaritalStatus.SelectedValue);
            objFLACShelterProfiles.FamilyGenogram = txtFamilyGenogram.Text;
            objFLACShelterProfiles.FamilyEconomyStatus = txtFamilyEconomyStatus.Text;
            return objFLACShelterProfiles;
        }

        /// <summary>
        /// Builds the behalf-of-victim object from its text boxes and hidden record ID.
        /// </summary>
        protected FLACShelterVictimBehalf MapFLACShelterVictimBehalf()
        {
            FLACShelterVictimBehalf objFLACShelterVictimBehalf = new FLACShelterVictimBehalf();
            // Parses the ID kept by LoadFLACShelterVictimBehalf; an empty field makes
            // Convert.ToInt32 throw.
            objFLACShelterVictimBehalf.FLACShelterVictimBehalfID = Convert.ToInt32(hfFLACShelterVictimBehalfID.Value);
            objFLACShelterVictimBehalf.Name = txtNameBehalfVictim.Text;
            objFLACShelterVictimBehalf.Address = txtAddressBehalfVictim.Text;
            objFLACShelterVictimBehalf.PhoneNumber = txtPhoneBehalfVictim.Text;
            objFLACShelterVictimBehalf.Relation = txtRelationBehalfVictim.Text;
            return objFLACShelterVictimBehalf;
        }

        /// <summary>
        /// Builds the pre-departure object. Convert.ToInt32 on a Checked flag gives 1 or 0, so each
        /// yes/no answer is saved as 1 when the first radio is checked and as 0 otherwise, even
        /// when neither radio is checked.
        /// </summary>
        protected FLACShelterQRelatedPreDeparture MapFLACShelterQRelatedPreDeparture()
        {
            FLACShelterQRelatedPreDeparture objFLACShelterQRelatedPreDeparture = new FLACShelterQRelatedPreDeparture();
            objFLACShelterQRelatedPreDeparture.FLACShelterQRelatedPreDepartureID = Convert.ToInt32(hfFLACShelterQRelatedPreDepartureID.Value);
            objFLACShelterQRelatedPreDeparture.ReasonForFE = txtReasonsForFE.Text;
            objFLACShelterQRelatedPreDeparture.PreDepartureCosts = ddlPredepartureCost.SelectedValue;
            objFLACShelterQRelatedPreDeparture.RecruitmentProcessIndividual = ddlRecruitmentProcessIndividual.SelectedValue;
            objFLACShelterQRelatedPreDeparture.RecruitmentProcessInstitutional = txtRecruitmentProcessInstitutional.Text;
            objFLACShelterQRelatedPreDeparture.RelationNepal = txtRelationNepal.Text;
            objFLACShelterQRelatedPreDeparture.AddressRecruitmentAgency = txtAddressRecruitmentAgency.Text;
            objFLACShelterQRelatedPreDeparture.AddressAgent = txtAddressAgent.Text;
            objFLACShelterQRelatedPreDeparture.SignContractOption = ddlSignContractOption.SelectedValue;
            // For example, a checked Yes gives ContractInNepali 1, which
            // LoadFLACShelterQRelatedPreDeparture shows again as Yes.
            objFLACShelterQRelatedPreDeparture.ContractInNepali = Convert.ToInt32(rbContractInNepaliYes.Checked);
            objFLACShelterQRelatedPreDeparture.NoOfDaysBeforeDeparture = txtNoOfDaysBeforeDeparture.Text;
            objFLACShelterQRelatedPreDeparture.RouteOfTravel = ddlRouteOfTravel.SelectedValue;
            objFLACShelterQRelatedPreDeparture.StatusAtDepartureDocumented = Convert.ToInt32(rbStatusAtDepartureDocumented.Checked);

            // The radios are tested in code order 3, 2, then Other. With none of these checked,
            // ProblemTransit becomes 0, which the loader shows as None.
            if (rbProblemTransitLongWaiting.Checked)
            {
                objFLACShelterQRelatedPreDeparture.ProblemTransit = 3;
            }
            else if (rbProblemTransitHarassment.Checked)
            {
                objFLACShelterQRelatedPreDeparture.ProblemTransit = 2;
            }
            else
            {
                objFLACShelterQRelatedPreDeparture.ProblemTransit = Convert.ToInt32(rbProblemTransitOther.Checked);
            }

            objFLACShelterQRelatedPreDeparture.LongWaitingTransitDetails = txtLongWaitingTransitDetails.Text;
            return objFLACShelterQRelatedPreDeparture;
        }

        /// <summary>
        /// Builds the destination object; DestinationCountryID is parsed from the selected country,
        /// so a country with a numeric value must be selected.
        /// </summary>
        protected FLACShelterQRelatedDestination MapFLACShelterQRelatedDestination()
        {
            FLACShelterQRelatedDestination objFLACShelterQRelatedDestination = new FLACShelterQRelatedDestination();
            objFLACShelterQRelatedDestination.FLACShelterQRelatedDestinationID = Convert.ToInt32(hfFLACShelterQRelatedDestinationID.Value);
            // An empty selected country value makes Convert.ToInt32 throw, which stops the save.
            objFLACShelterQRelatedDestination.DestinationCountryID = Convert.ToInt32(ddlDestinationCountry.SelectedValue);
            objFLACShelterQRelatedDestination.ArrivedInDestinationCountry = txtArrivedInDestinationCountry.Text;
            objFLACShelterQRelatedDestination.CountryStayDuration = ddlCountryStayDuration.SelectedValue;
            objFLACShelterQRelatedDestination.EmployerDetails = txtEmployerDetails.Text;
            objFLACShelterQRelatedDestination.DateOfArrivalNepal = txtDateOfArrivalNepal.Text;
            // A ticked checkbox gives 1 and an unticked one gives 0.
            objFLACShelterQRelatedDestination.StillInTheCountry = Convert.ToInt32(chkStillInTheCountry.Checked);
            objFLACShelterQRelatedDestination.DestinationStatusBeforeReturnDocumented = Convert.ToInt32(rbDestinationStatusBeforeReturnDocumented.Checked);

            // Both is saved as 2; otherwise a checked Yes gives 1, and No or no choice gives 0.
            if (rbStatusHadPassportBoth.Checked)
            {
                objFLACShelterQRelatedDestination.StatusHadPassport = 2;
            }
            else
            {
                objFLACShelterQRelatedDestination.StatusHadPassport = Convert.ToInt32(rbStatusHadPassportYes.Checked);
            }

            objFLACShelterQRelatedDestination.TotalYearsSpent = ddlTotalYearsSpent.SelectedValue;
            return objFLACShelterQRelatedDestination;
        }

        /// <summary>
        /// Mirrors LoadFLACShelterQRelatedExpDestination: each yes/no pair is saved from its first
        /// radio as 1 or 0, and text and drop-down values are saved as the posted strings.
        /// </summary>
        protected FLACShelterQRelatedExpDestination MapFLACShelterQRelatedExpDestination()
        {
            FLACShelterQRelatedExpDestination objFLACShelterQRelatedExpDestination = new FLACShelterQRelatedExpDestination();
            // Parses the record ID kept in the hidden field by the loader.
            objFLACShelterQRelatedExpDestination.FLACShelterQRelatedExpDestinationID = Convert.ToInt32(hfFLACShelterQRelatedExpDestinationID.Value);

            objFLACShelterQRelatedExpDestination.SignedContractDest = ddlSignedContractDest.SelectedValue;
            objFLACShelterQRelatedExpDestination.ForcedSignContract = Convert.ToInt32(rbForcedSignContractYes.Checked);
            objFLACShelterQRelatedExpDestination.ForceSignContractDetail = txtForceSignContractDetail.Text;
            objFLACShelterQRelatedExpDestination.PersonUnderstoodContract = Convert.ToInt32(rbPersonUnderstoodContractYes.Checked);
            // Asked is the first radio of its pair, so a checked Asked gives 1 and Say nothing
            // gives 0.
            objFLACShelterQRelatedExpDestination.PersonReactAnotherContract = Convert.ToInt32(rbPersonReactAnotherContractAsked.Checked);
            objFLACShelterQRelatedExpDestination.AskedQuestionDetails = txtAskedQuestionDetails.Text;
            objFLACShelterQRelatedExpDestination.HaveContractCopy = Convert.ToInt32(rbHaveContractCopyYes.Checked);

            objFLACShelterQRelatedExpDestination.JobDifferentFromPromised = Convert.ToInt32(rbJobDifferentFromPromisedYes.Checked);

            objFLACShelterQRelatedExpDestination.DifferentSalaryFromTold = Convert.ToInt32(rbDifferentSalaryFromToldYes.Checked);
            objFLACShelterQRelatedExpDestination.SalaryDifference = txtSalaryDifference.Text;
            objFLACShelterQRelatedExpDestination.SalaryPaidRegularly = Convert.ToInt32(rbSalaryPaidRegularlyYes.Checked);
            objFLACShelterQRelatedExpDestination.SalaryReceived_LastPaidTime = txtSalaryReceived_LastPaidTime.Text;
            objFLACShelterQRelatedExpDestination.SalaryNotPaidDetails = txtSalaryNotPaidDetails.Text;
            objFLACShelterQRelatedExpDestination.WorkingHoursPerDay = txtWorkingHoursPerDay.Text;
            objFLACShelterQRelatedExpDestination.TimeOffOption = ddlTimeOffOption.SelectedValue;
            objFLACShelterQRelatedExpDestination.AllowedToContactFamily = Convert.ToInt32(rbAllowedToContactFamilyYes.Checked);
            objFLACShelterQRelatedExpDestination.HaveSeparateRoom = Convert.ToInt32(rbHaveSeparateRoomYes.Checked);
            objFLACShelterQRelatedExpDestination.AllowedRetrunToNepal = Convert.ToInt32(rbAllowedRetrunToNepalYes.Checked);
            objFLACShelterQRelatedExpDestination.LeaveTheEmployerDetails = txtLeaveTheEmployerDetails.Text;
            objFLACShelterQRelatedExpDestination.EmployerReact = txtEmployerReact.Text;
            objFLACShelterQRelatedExpDestination.PhysicalAbuse = txtPhysicalAbuse.Text;
            objFLACShelterQRelatedExpDestination.EmotionalAbuse = ddlEmotionalAbuse.SelectedValue;
            objFLACShelterQRelatedExpDestination.EmotionalAbuseOther = txtEmotionalAbuseOther.Text;
            objFLACShelterQRelatedExpDestination.SexualAbuse = txtSexualAbuse.Text;
            objFLACShelterQRelatedExpDestination.SexualAbuseOption = ddlSexualAbuseOption.SelectedValue;
            return objFLACShelterQRelatedExpDestination;
        }

        /// <summary>
        /// Builds the steps-taken object from its hidden ID and two answers.
        /// </summary>
        protected FLACShelterStepsTaken MapFLACShelterStepsTaken()
        {
            FLACShelterStepsTaken objFLACShelterStepsTaken = new FLACShelterStepsTaken();
            objFLACShelterStepsTaken.FLACShelterStepsTakenID = Convert.ToInt32(hfFLACShelterStepsTakenID.Value);
            objFLACShelterStepsTaken.ContactedOrganization = ddlContactedOrganization.SelectedValue;
            objFLACShelterStepsTaken.ServiceByOtherInstitutionsDetails = txtServiceByOtherInstitutionsDetails.Text;
            return objFLACShelterStepsTaken;
        }

        /// <summary>
        /// Builds the FLACShelterIxvitecServices object. Apart from the ID and the compensation
        /// flag, every value is copied as the posted string without parsing.
        /// </summary>
        protected FLACShelterIxvitecServices MapFLACShelterIxvitecServices()
        {
            FLACShelterIxvitecServices objFLACShelterIxvitecServices = new FLACShelterIxvitecServices();
            objFLACShelterIxvitecServices.FLACShelterIxvitecServiceID = Convert.ToInt32(hfFLACShelterIxvitecServiceID.Value);
            objFLACShelterIxvitecServices.CaseReceivedDate = txtCaseReceivedDate.Text;
            objFLACShelterIxvitecServices.WhereCaseReferred = ddlWhereCaseReferred.SelectedValue;
            objFLACShelterIxvitecServices.WhereCaseReferredOther = txtWhereCaseReferredOther.Text;
            objFLACShelterIxvitecServices.DaysStayAtShelter = txtDaysStayAtShelter.Text;
            objFLACShelterIxvitecServices.PsychosocialSitutaionOfVictim = txtPsychosocialSitutaionOfVictim.Text;
            objFLACShelterIxvitecServices.PSNameOfCounselor = txtPSNameOfCounselor.Text;
            objFLACShelterIxvitecServices.PSHowManySessions = txtPSHowManySessions.Text;
            objFLACShelterIxvitecServices.PSWhatWasDoneDiscussed = txtPSWhatWasDoneDiscussed.Text;
            objFLACShelterIxvitecServices.PSAdditionalServiceProvided = ddlPSAdditionalServiceProvided.SelectedValue;
            objFLACShelterIxvitecServices.PSAdditionalServiceProvidedOther = txtPSAdditionalServiceProvidedOther.Text;
            objFLACShelterIxvitecServices.ProgressStituationDetails = txtProgressStituationDetails.Text;
            objFLACShelterIxvitecServices.HealthCheckupBy = txtHealthCheckupBy.Text;
            objFLACShelterIxvitecServices.HealthCheckupDiagnosis = txtHealthCheckupDiagnosis.Text;
            objFLACShelterIxvitecServices.TreatmentBy = txtTreatmentBy.Text;
            objFLACShelterIxvitecServices.MedicationProvidedBy = txtMedicationProvidedBy.Text;
            objFLACShelterIxvitecServices.ProgressOnDischarge = txtProgressOnDischarge.Text;
            objFLACShelterIxvitecServices.ParalegalProblemAddressed = txtParalegalProblemAddressed.Text;
            objFLACShelterIxvitecServices.OrganizationReferred = txtOrganizationReferred.Text;
            objFLACShelterIxvitecServices.ParalegalProgressOnDischarge = txtParalegalProgressOnDischarge.Text;
            // A checked Yes gives 1; No or no choice gives 0.
            objFLACShelterIxvitecServices.CompensationReceived = Convert.ToInt32(rbCompensationReceivedYes.Checked);
            objFLACShelterIxvitecServices.CompensationReceivedHowMuch = txtCompensationReceivedHowMuch.Text;
            objFLACShelterIxvitecServices.CompensationReceivedBy = txtCompensationReceivedBy.Text;
            return objFLACShelterIxvitecServices;
        }

        /// <summary>
        /// Builds the follow-up object, saving each yes/no pair from its Yes radio as 1 or 0.
        /// </summary>
        protected FLACShelterCaseFollowup MapFLACShelterCaseFollowup()
        {
            FLACShelterCaseFollowup objFLACShelterCaseFollowup = new FLACShelterCaseFollowup();
            // The ID comes from the hidden field written by LoadFLACShelterCaseFollowUp.
            objFLACShelterCaseFollowup.FLACShelterCaseFollowupID = Convert.ToInt32(hfFLACShelterCaseFollowupID.Value);
            objFLACShelterCaseFollowup.SaMIICCInformed = Convert.ToInt32(rbSaMIICCInformedYes.Checked);
            objFLACShelterCaseFollowup.PsychologicalCaseReferred = Convert.ToInt32(rbPsychologicalCaseReferredYes.Checked);
            objFLACShelterCaseFollowup.CaseReferredWhom = txtCaseReferredWhom.Text;
            objFLACShelterCaseFollowup.HowManyVisistsOrContacts = txtHowManyVisistsOrContacts.Text;
            objFLACShelterCaseFollowup.HealthForWhat = txtHealthForWhat.Text;
            objFLACShelterCaseFollowup.HealthReferredToWhom = txtHealthReferredToWhom.Text;
            objFLACShelterCaseFollowup.LegalForWhat = txtLegalForWhat.Text;
            objFLACShelterCaseFollowup.LegalReferredToWhom = txtLegalReferredToWhom.Text;
            objFLACShelterCaseFollowup.ProgressAfterDischarge = txtProgressAfterDischarge.Text;
            return objFLACShelterCaseFollowup;
        }

        /// <summary>
        /// Saves the whole case. It builds all eight section objects from the posted form, sends
        /// them to a single business-layer update, and then leaves the page.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The profile is built first so the current user's ID can be attached before the
            // update call.
            FLACShelterProfiles objFLACShelterProfiles = MapFLACShelterProfiles();
            // Only the profile object is given UpdatedBy; the section objects are passed without
            // it.
            objFLACShelterProfiles.UpdatedBy = UserAuthentication.GetUserId(Page);
            // C# evaluates the Map arguments left to right before the update starts, so any parse
            // failure inside them stops the save before anything is sent.
            FLACShelterProfileBO.UpdateFLACShelterProfile(objFLACShelterProfiles, MapFLACShelterVictimBehalf(), MapFLACShelterQRelatedPreDeparture(), MapFLACShelterQRelatedDestination(), MapFLACShelterQRelatedExpDestination(), MapFLACShelterStepsTaken(), MapFLACShelterIxvitecServices(), MapFLACShelterCaseFollowup());
            // Response.Redirect with only a URL ends the current response, so nothing runs after
            // it. The fragment lets the browser jump to the shelter-with-problems part of the
            // index page.
            Response.Redirect("~/FLAC/Index.aspx#shelter-with-problems");
        }
    }
}
