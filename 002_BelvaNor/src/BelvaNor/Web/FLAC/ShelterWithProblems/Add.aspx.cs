/*
 * Adds a shelter case record from a long web form. On the first request the lookup dropdowns are
 * bound. Later postbacks fill the VDC list for the chosen district, and the region radio list for
 * the chosen ethnicity, with regions that don't apply hidden. On save, each Map method copies one
 * group of form controls into its own DTO, and btnSave_Click passes all eight DTOs to a single
 * insert call before redirecting. The only shared state is the `list` field used by
 * LoadValidRegions, and regions can only be hidden after LoadGeoBasedEthnicity has put items in
 * the radio list.
 */
using BelvaNor.Business;
using BelvaNor.DTO;
using BelvaNor.Web;
using System;
using System.Collections.Generic;
using System.Web;

namespace BelvaNor.Web.FLAC.ShelterWithProblems
{
    public partial class Add : System.Web.UI.Page
    {
        /// <summary>
        /// Indices of rbValidRegions items to hide, filled by LoadValidRegions. Web Forms makes a
        /// new page instance for each request, so it starts empty per request. Nothing clears it
        /// between calls, though, so when LoadValidRegions runs twice in one request (Page_Load,
        /// then the ethnicity handler) the indices from the first call stay and are hidden again in
        /// the second.
        /// </summary>
        public List<int> list = new List<int>();
        protected void Page_Load(object sender, EventArgs e)
        {
            // On the first request only the lookup lists are bound; rbValidRegions stays empty
            // until an ethnicity change binds it, so region hiding has nothing to act on before
            // that.
            if (!Page.IsPostBack)
            {
                LoadOptions();
            }
            // List item attributes are not kept in view state, so on a postback the regions that
            // don't apply to the chosen ethnicity are hidden again.
            else
            {
                // Posted values are already loaded by this point, so SelectedValue is the
                // ethnicity just submitted, even on the postback that changed it.
                LoadValidRegions(Convert.ToInt32(this.ddlEthnicity.SelectedValue));
            }
        }
        /// <summary>
        /// Binds the six lookup dropdowns. Each uses an ID column as its value, which the Map
        /// methods later read back through SelectedValue, most of them with Convert.ToInt32.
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
        /// Fills the VDC dropdown with the VDCs of the selected district. When no district value is
        /// selected, the VDC list is left as it was.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.ddlDistrict.SelectedValue))
            {
                int districtID = Convert.ToInt32(this.ddlDistrict.SelectedValue);
                this.ddlVDC.DataSource = VDCBO.GetAllByDistrictID(districtID, true);
                this.ddlVDC.DataValueField = "VDCID";
                this.ddlVDC.DataTextField = "VDCName";
                this.ddlVDC.DataBind();
            }
        }

        /// <summary>
        /// Order matters here: LoadGeoBasedEthnicity puts the full set of region items into the
        /// radio list first, because LoadValidRegions can only mark items that already exist.
        /// </summary>
        protected void ddlEthnicity_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadGeoBasedEthnicity();

            if (!string.IsNullOrEmpty(this.ddlEthnicity.SelectedValue))
            {
                this.LoadValidRegions(Convert.ToInt32(this.ddlEthnicity.SelectedValue));
            }
        }

        /// <summary>
        /// Binds every geo-based ethnicity option to the region radio list without regard to the
        /// chosen ethnicity; filtering happens afterwards by hiding items, not by removing them.
        /// </summary>
        private void LoadGeoBasedEthnicity()
        {
            this.rbValidRegions.DataSource = EthnicityBO.SelectGeoBasedEthnicity();
            this.rbValidRegions.DataValueField = "GeoBasedEthnicityID";
            this.rbValidRegions.DataTextField = "GeoBasedEthnicityDesc";
            this.rbValidRegions.DataBind();
        }

        /// <summary>
        /// Hides every region item whose value is not in the valid list for the ethnicity. For
        /// example, items with values 1, 2 and 3 at indices 0, 1 and 2, with valid regions [2], put
        /// indices 0 and 2 into list, and only the item with value 2 stays visible.
        /// </summary>
        private void LoadValidRegions(int EthnicityID)
        {
            List<int> validRegions = EthnicityBO.SelectValidRegionForEthnicity(EthnicityID);
            // With no valid regions returned, the else branch hides every item rather than showing
            // them all.
            if (validRegions.Count > 0)
            {
                for (int i = 0; i < this.rbValidRegions.Items.Count; i++)
                {
                    // Each item value is parsed with Convert.ToInt32 and matched by a linear scan
                    // of validRegions, so a non-numeric item value would throw here.
                    if (!validRegions.Exists(region => region == Convert.ToInt32(this.rbValidRegions.Items[i].Value)))
                    {
                        list.Add(i);
                    }
                }

                // The indices are gathered first and marked in a second pass. Because list may
                // also hold indices from an earlier call in the same request, those items are
                // hidden too.
                foreach (int inx in list)
                {
                    // Item attributes are not kept in view state, so this mark lasts only for the
                    // current response.
                    this.rbValidRegions.Items[inx].Attributes.Add("hidden", "hidden");
                }
            }
            else
            {
                for (int inx = 0; inx < this.rbValidRegions.Items.Count; inx++)
                {
                    this.rbValidRegions.Items[inx].Attributes.Add("hidden", "hidden");
                }
            }

        }
 

        /// <summary>
        /// Copies the personal details section into a profile DTO. Dates, age, ward and the ID
        /// numbers are stored as the raw text typed, with no parsing or checks.
        /// </summary>
        protected FLACShelterProfiles MapFLACShelterProfiles()
        {
             FLACShelterProfiles flacShelterProfile = new FLACShelterProfiles();
            flacShelterProfile.FamilyName = this.txtFamilyName.Text;
            flacShelterProfile.FirstName = this.txtFirstName.Text;
            // These Convert.ToInt32 calls throw FormatException if the selected value is not
            // numeric. Convert.ToInt32 on an empty string throws rather than returning 0, so these
            // dropdowns need a numeric value before saving. The VDC list is filled only after a
            // district change; while it is empty no VDC (0) is stored.
            flacShelterProfile.DistrictID = Convert.ToInt32(this.ddlDistrict.SelectedValue);
            flacShelterProfile.VDCID = string.IsNullOrEmpty(this.ddlVDC.SelectedValue) ? 0 : Convert.ToInt32(this.ddlVDC.SelectedValue);
            flacShelterProfile.Ward = this.txtWardNo.Text;
            flacShelterProfile.PhoneNumber = this.txtPhoneNumber.Text;
            flacShelterProfile.PassportNumber = this.txtPassportNumber.Text;
            flacShelterProfile.CitizenshipNumber = this.txtCitizenshipNumber.Text;
            flacShelterProfile.Gender = this.ddlGender.SelectedValue;
            flacShelterProfile.DateOfBirth = this.txtDateOfBirth.Text;        
            flacShelterProfile.EthnicityID = Convert.ToInt32(this.ddlEthnicity.SelectedValue);
            // "0" is the value stored when no region is selected. Otherwise the loop takes the
            // value of the first selected item and stops.
            flacShelterProfile.ValidRegion = "0";
            for (int i= 0;i<this.rbValidRegions.Items.Count;i++)
            {
                if (this.rbValidRegions.Items[i].Selected == true)
                {
                    flacShelterProfile.ValidRegion = this.rbValidRegions.Items[i].Value;
                    break;
                }
            }
            flacShelterProfile.Age = this.txtAge.Text;
            // Three answers are coded into one integer: undocumented gives 2, Yes gives 1 through
            // Convert.ToInt32(bool), and anything else gives 0.
            if (this.rbHaveLabourApporvalUndocumented.Checked == true)
            {
                flacShelterProfile.HaveLabourApporval = 2;
            }
            else
            {
                flacShelterProfile.HaveLabourApporval = Convert.ToInt32(this.rbHaveLabourApporvalYes.Checked);
            }

            flacShelterProfile.LabourApporvalNumber = this.txtLabourApprovalNumber.Text;
            // Education and marital status go through Convert.ToInt32 with no empty check, unlike
            // the VDC value above.
            flacShelterProfile.EducationStatusID = Convert.ToInt32(this.ddlEducationStatus.SelectedValue);
            flacShelterProfile.MaritalStatusID = Convert.ToInt32(this.ddlMaritalStatus.SelectedValue);
            flacShelterProfile.FamilyGenogram = this.txtFamilyGenogram.Text;
            flacShelterProfile.FamilyEconomyStatus = this.txtFamilyEconomyStatus.Text;
            return flacShelterProfile;
        }
        /// <summary>
        /// Copies the free-text details of the person acting for the victim; none of these fields
        /// are parsed.
        /// </summary>
        protected FLACShelterVictimBehalf MapFLACShelterVictimBehalf()
        {
            FLACShelterVictimBehalf flacShelterVictimBehalf = new FLACShelterVictimBehalf();
            flacShelterVictimBehalf.Name = this.txtNameBehalfVictim.Text;
            flacShelterVictimBehalf.Address = this.txtAddressBehalfVictim.Text;
            flacShelterVictimBehalf.PhoneNumber = this.txtPhoneBehalfVictim.Text;
            flacShelterVictimBehalf.Relation = this.txtRelationBehalfVictim.Text;

            return flacShelterVictimBehalf;
        }
        /// <summary>
        /// Copies the pre-departure answers. The dropdown selections are kept as their
        /// SelectedValue strings, not converted to integers.
        /// </summary>
        protected FLACShelterQRelatedPreDeparture MapFLACShelterQRelatedPreDeparture()
        {
            FLACShelterQRelatedPreDeparture flacShelterQRelatedPreDeparture = new FLACShelterQRelatedPreDeparture();
            flacShelterQRelatedPreDeparture.ReasonForFE = this.txtReasonsForFE.Text;
            flacShelterQRelatedPreDeparture.PreDepartureCosts = this.ddlPredepartureCost.SelectedValue;
            flacShelterQRelatedPreDeparture.RecruitmentProcessIndividual = this.ddlRecruitmentProcessIndividual.SelectedValue;
            flacShelterQRelatedPreDeparture.RecruitmentProcessInstitutional = this.txtRecruitmentProcessInstitutional.Text;
            flacShelterQRelatedPreDeparture.RelationNepal = this.txtRelationNepal.Text;
            flacShelterQRelatedPreDeparture.AddressRecruitmentAgency = this.txtAddressRecruitmentAgency.Text;
            flacShelterQRelatedPreDeparture.AddressAgent = this.txtAddressAgent.Text;
            flacShelterQRelatedPreDeparture.SignContractOption = this.ddlSignContractOption.SelectedValue;
            // Convert.ToInt32 on a bool gives 1 for checked and 0 otherwise, so 0 here covers both
            // No and an unanswered question.
            flacShelterQRelatedPreDeparture.ContractInNepali = Convert.ToInt32(this.rbContractInNepaliYes.Checked);
            flacShelterQRelatedPreDeparture.NoOfDaysBeforeDeparture = this.txtNoOfDaysBeforeDeparture.Text;
            flacShelterQRelatedPreDeparture.RouteOfTravel = this.ddlRouteOfTravel.SelectedValue;
            flacShelterQRelatedPreDeparture.StatusAtDepartureDocumented = Convert.ToInt32(this.rbStatusAtDepartureDocumented.Checked);
            // The transit problem is coded by testing the buttons in order, and the first checked
            // one wins: long waiting 3, harassment 2, other 1, and 0 when none of these is
            // checked.
            if (this.rbProblemTransitLongWaiting.Checked)
            {
                flacShelterQRelatedPreDeparture.ProblemTransit = 3;
            }
            else if (this.rbProblemTransitHarassment.Checked)
            {
                flacShelterQRelatedPreDeparture.ProblemTransit = 2;
            }
            else
            {
                flacShelterQRelatedPreDeparture.ProblemTransit = Convert.ToInt32(this.rbProblemTransitOther.Checked);
            }
            flacShelterQRelatedPreDeparture.LongWaitingTransitDetails = this.txtLongWaitingTransitDetails.Text;
            return flacShelterQRelatedPreDeparture;
        }
        /// <summary>
        /// Copies the destination-country answers. Only the country ID is parsed; the arrival and
        /// return dates stay as text.
        /// </summary>
        protected FLACShelterQRelatedDestination MapFLACShelterQRelatedDestination()
        {
            FLACShelterQRelatedDestination flacShelterQRelatedDestination = new FLACShelterQRelatedDestination();
            flacShelterQRelatedDestination.DestinationCountryID = Convert.ToInt32(this.ddlDestinationCountry.SelectedValue);
            flacShelterQRelatedDestination.ArrivedInDestinationCountry = this.txtArrivedInDestinationCountry.Text;
            flacShelterQRelatedDestination.CountryStayDuration = this.ddlCountryStayDuration.SelectedValue;
            flacShelterQRelatedDestination.EmployerDetails = this.txtEmployerDetails.Text;
            flacShelterQRelatedDestination.DateOfArrivalNepal = this.txtDateOfArrivalNepal.Text;
            // The checkbox is stored as 1 when ticked and 0 when not.
            flacShelterQRelatedDestination.StillInTheCountry = Convert.ToInt32(this.chkStillInTheCountry.Checked);
            flacShelterQRelatedDestination.DestinationStatusBeforeReturnDocumented = Convert.ToInt32(this.rbDestinationStatusBeforeReturnDocumented.Checked);
            // Passport status is coded as 2 for both, 1 for Yes and 0 otherwise, in the same way
            // as the labour approval answer.
            if (this.rbStatusHadPassportBoth.Checked)
            {
                flacShelterQRelatedDestination.StatusHadPassport = 2;
            }
            else
            {
                flacShelterQRelatedDestination.StatusHadPassport = Convert.ToInt32(this.rbStatusHadPassportYes.Checked);
            }

            flacShelterQRelatedDestination.TotalYearsSpent = this.ddlTotalYearsSpent.SelectedValue;

            return flacShelterQRelatedDestination;
        }
        /// <summary>
        /// Copies the experience-at-destination answers. Each Yes or Asked radio button becomes 1
        /// or 0 through Convert.ToInt32(bool), so a stored 0 does not tell No apart from
        /// unanswered. Every dropdown here is stored as its SelectedValue string.
        /// </summary>
        protected FLACShelterQRelatedExpDestination MapFLACShelterQRelatedExpDestination()
        {
            FLACShelterQRelatedExpDestination flacShelterQRelatedExpDestination = new FLACShelterQRelatedExpDestination();

            flacShelterQRelatedExpDestination.SignedContractDest = this.ddlSignedContractDest.SelectedValue;
            flacShelterQRelatedExpDestination.ForcedSignContract = Convert.ToInt32(this.rbForcedSignContractYes.Checked);
            flacShelterQRelatedExpDestination.ForceSignContractDetail = this.txtForceSignContractDetail.Text;
            flacShelterQRelatedExpDestination.PersonUnderstoodContract = Convert.ToInt32(this.rbPersonUnderstoodContractYes.Checked);
            flacShelterQRelatedExpDestination.PersonReactAnotherContract = Convert.ToInt32(this.rbPersonReactAnotherContractAsked.Checked);
            flacShelterQRelatedExpDestination.AskedQuestionDetails = this.txtAskedQuestionDetails.Text;
            flacShelterQRelatedExpDestination.HaveContractCopy = Convert.ToInt32(this.rbHaveContractCopyYes.Checked);
            flacShelterQRelatedExpDestination.JobDifferentFromPromised = Convert.ToInt32(this.rbJobDifferentFromPromisedYes.Checked);
            flacShelterQRelatedExpDestination.DifferentSalaryFromTold = Convert.ToInt32(this.rbDifferentSalaryFromToldYes.Checked);
            flacShelterQRelatedExpDestination.SalaryDifference = this.txtSalaryDifference.Text;
            flacShelterQRelatedExpDestination.SalaryPaidRegularly = Convert.ToInt32(this.rbSalaryPaidRegularlyYes.Checked);
            flacShelterQRelatedExpDestination.SalaryReceived_LastPaidTime = this.txtSalaryReceived_LastPaidTime.Text;
            flacShelterQRelatedExpDestination.SalaryNotPaidDetails = this.txtSalaryNotPaidDetails.Text;
            flacShelterQRelatedExpDestination.WorkingHoursPerDay = this.txtWorkingHoursPerDay.Text;
            flacShelterQRelatedExpDestination.TimeOffOption = this.ddlTimeOffOption.SelectedValue;
            flacShelterQRelatedExpDestination.AllowedToContactFamily = Convert.ToInt32(this.rbAllowedToContactFamilyYes.Checked);
            flacShelterQRelatedExpDestination.HaveSeparateRoom = Convert.ToInt32(this.rbHaveSeparateRoomYes.Checked);
            flacShelterQRelatedExpDestination.AllowedRetrunToNepal = Convert.ToInt32(this.rbAllowedRetrunToNepalYes.Checked);
            flacShelterQRelatedExpDestination.LeaveTheEmployerDetails = this.txtLeaveTheEmployerDetails.Text;
            flacShelterQRelatedExpDestination.EmployerReact = this.txtEmployerReact.Text;
            flacShelterQRelatedExpDestination.PhysicalAbuse = this.txtPhysicalAbuse.Text;
            flacShelterQRelatedExpDestination.EmotionalAbuse = this.ddlEmotionalAbuse.SelectedValue;
            flacShelterQRelatedExpDestination.EmotionalAbuseOther = this.txtEmotionalAbuseOther.Text;
            flacShelterQRelatedExpDestination.SexualAbuse = this.txtSexualAbuse.Text;
            flacShelterQRelatedExpDestination.SexualAbuseOption = this.ddlSexualAbuseOption.SelectedValue;

            return flacShelterQRelatedExpDestination;
        }
        /// <summary>
        /// Copies the two steps-taken fields as they stand; the organization is the dropdown's
        /// SelectedValue string.
        /// </summary>
        protected FLACShelterStepsTaken MapFLACShelterStepsTaken()
        {
            FLACShelterStepsTaken flacShelterStepsTaken = new FLACShelterStepsTaken();

            flacShelterStepsTaken.ContactedOrganization = this.ddlContactedOrganization.SelectedValue;
            flacShelterStepsTaken.ServiceByOtherInstitutionsDetails = this.txtServiceByOtherInstitutionsDetails.Text;

            return flacShelterStepsTaken;
        }
        /// <summary>
        /// Copies the services section. Dates, day counts and session counts stay as text; only the
        /// compensation answer is turned into 1 or 0.
        /// </summary>
        protected FLACShelterIxvitecServices MapFLACShelterIxvitecServices()
        {
            FLACShelterIxvitecServices flacShelterIxvitecServices = new FLACShelterIxvitecServices();
            flacShelterIxvitecServices.CaseReceivedDate = this.txtCaseReceivedDate.Text;
            flacShelterIxvitecServices.WhereCaseReferred = this.ddlWhereCaseReferred.SelectedValue;
            flacShelterIxvitecServices.WhereCaseReferredOther = this.txtWhereCaseReferredOther.Text;
            flacShelterIxvitecServices.DaysStayAtShelter = this.txtDaysStayAtShelter.Text;
            flacShelterIxvitecServices.PsychosocialSitutaionOfVictim = this.txtPsychosocialSitutaionOfVictim.Text;
            flacShelterIxvitecServices.PSNameOfCounselor = this.txtPSNameOfCounselor.Text;
            flacShelterIxvitecServices.PSHowManySessions = this.txtPSHowManySessions.Text;
            flacShelterIxvitecServices.PSWhatWasDoneDiscussed = this.txtPSWhatWasDoneDiscussed.Text;
            flacShelterIxvitecServices.PSAdditionalServiceProvided = this.ddlPSAdditionalServiceProvided.SelectedValue;
            flacShelterIxvitecServices.PSAdditionalServiceProvidedOther = this.txtPSAdditionalServiceProvidedOther.Text;
            flacShelterIxvitecServices.ProgressStituationDetails = this.txtProgressStituationDetails.Text;
            flacShelterIxvitecServices.HealthCheckupBy = this.txtHealthCheckupBy.Text;
            flacShelterIxvitecServices.HealthCheckupDiagnosis = this.txtHealthCheckupDiagnosis.Text;
            flacShelterIxvitecServices.TreatmentBy = this.txtTreatmentBy.Text;
            flacShelterIxvitecServices.MedicationProvidedBy = this.txtMedicationProvidedBy.Text;
            flacShelterIxvitecServices.ProgressOnDischarge = this.txtProgressOnDischarge.Text;
            flacShelterIxvitecServices.ParalegalProblemAddressed = this.txtParalegalProblemAddressed.Text;
            flacShelterIxvitecServices.OrganizationReferred = this.txtOrganizationReferred.Text;
            flacShelterIxvitecServices.ParalegalProgressOnDischarge = this.txtParalegalProgressOnDischarge.Text;
            flacShelterIxvitecServices.CompensationReceived = Convert.ToInt32(this.rbCompensationReceivedYes.Checked);
            flacShelterIxvitecServices.CompensationReceivedHowMuch = this.txtCompensationReceivedHowMuch.Text;
            flacShelterIxvitecServices.CompensationReceivedBy = this.txtCompensationReceivedBy.Text;


            return flacShelterIxvitecServices;
        }
        /// <summary>
        /// Copies the follow-up section. The two Yes radio buttons become 1 or 0, and the counts
        /// and referral fields stay as entered text.
        /// </summary>
        protected FLACShelterCaseFollowup MapFLACShelterCaseFollowup()
        {
            FLACShelterCaseFollowup flacShelterCaseFollowup = new FLACShelterCaseFollowup();
            flacShelterCaseFollowup.SaMIICCInformed = Convert.ToInt32(this.rbSaMIICCInformedYes.Checked);
            flacShelterCaseFollowup.PsychologicalCaseReferred = Convert.ToInt32(this.rbPsychologicalCaseReferredYes.Checked);
            flacShelterCaseFollowup.CaseReferredWhom = this.txtCaseReferredWhom.Text;
            flacShelterCaseFollowup.HowManyVisistsOrContacts = this.txtHowManyVisistsOrContacts.Text;
            flacShelterCaseFollowup.HealthForWhat = this.txtHealthForWhat.Text;
            flacShelterCaseFollowup.HealthReferredToWhom = this.txtHealthReferredToWhom.Text;
            flacShelterCaseFollowup.LegalForWhat = this.txtLegalForWhat.Text;
            flacShelterCaseFollowup.LegalReferredToWhom = this.txtLegalReferredToWhom.Text;
            flacShelterCaseFollowup.ProgressAfterDischarge = this.txtProgressAfterDischarge.Text;


            return flacShelterCaseFollowup;
        }
        /// <summary>
        /// Builds every DTO from the form and inserts them together. If any mapping throws, for
        /// example a FormatException from an empty dropdown, the insert is never reached and
        /// nothing is saved.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            FLACShelterProfiles flacShelterProfiles = MapFLACShelterProfiles();
            // CreatedBy and CaseTemplate are set on the profile after mapping, because
            // MapFLACShelterProfiles doesn't fill them.
            flacShelterProfiles.CreatedBy = UserAuthentication.GetUserId(this.Page);
            flacShelterProfiles.CaseTemplate = "shelter-with-problems";
            // C# evaluates these arguments left to right, so every section is mapped before
            // InsertFLACShelterProfile is called.
            FLACShelterProfileBO.InsertFLACShelterProfile(flacShelterProfiles, MapFLACShelterVictimBehalf(), MapFLACShelterQRelatedPreDeparture(), MapFLACShelterQRelatedDestination(), MapFLACShelterQRelatedExpDestination(), MapFLACShelterStepsTaken(), MapFLACShelterIxvitecServices(), MapFLACShelterCaseFollowup());
            // The URL fragment is the same string as the CaseTemplate set above.
            // Response.Redirect(string) ends the response, so any code placed after it would not
            // run.
            Response.Redirect("~/FLAC/Index.aspx#shelter-with-problems");
        }
    }
}
