using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class FLACShelterProfileBO
    {
        /// <summary>The shelter cases of one case type (the CaseTemplate key), newest first, for the case index.</summary>
        public static DataView GetCustom(string caseTemplate)
        {
            return DataAccess.GetDataView("SELECT FLACShelterProfileID, FamilyName, FirstName FROM tbl_FLAC_shelter_profiles WHERE CaseTemplate = @p0 ORDER BY FLACShelterProfileID DESC", caseTemplate);
        }

        /// <summary>What an edit page does not send, so an update keeps it as stored.</summary>
        private static readonly string[] keptOnUpdate = { "CreatedBy", "CaseTemplate" };

        /// <summary>Saves a new shelter case with problems: the profile, then one row of each section with the new profile id.</summary>
        public static void InsertFLACShelterProfile(FLACShelterProfiles profile, FLACShelterVictimBehalf victimBehalf, FLACShelterQRelatedPreDeparture preDeparture, FLACShelterQRelatedDestination destination, FLACShelterQRelatedExpDestination expDestination, FLACShelterStepsTaken stepsTaken, FLACShelterIxvitecServices ixvitecServices, FLACShelterCaseFollowup caseFollowup)
        {
            DataAccess.InsertWithChildren(profile, "FLACShelterProfileID", victimBehalf, preDeparture, destination, expDestination, stepsTaken, ixvitecServices, caseFollowup);
        }

        /// <summary>Saves a changed shelter case with problems: each row by its own key, keeping what the edit page does not send.</summary>
        public static void UpdateFLACShelterProfile(FLACShelterProfiles profile, FLACShelterVictimBehalf victimBehalf, FLACShelterQRelatedPreDeparture preDeparture, FLACShelterQRelatedDestination destination, FLACShelterQRelatedExpDestination expDestination, FLACShelterStepsTaken stepsTaken, FLACShelterIxvitecServices ixvitecServices, FLACShelterCaseFollowup caseFollowup)
        {
            DataAccess.UpdateWithChildren(profile, keptOnUpdate, "FLACShelterProfileID", victimBehalf, preDeparture, destination, expDestination, stepsTaken, ixvitecServices, caseFollowup);
        }

        /// <summary>Saves a new shelter case without problems: the profile and the four sections that template has.</summary>
        public static void InsertFLACShelterProfileWOProblems(FLACShelterProfiles profile, FLACShelterQRelatedPreDeparture preDeparture, FLACShelterQRelatedDestination destination, FLACShelterQRelatedExpDestination expDestination, FLACShelterIxvitecServices ixvitecServices)
        {
            InsertFLACShelterProfile(profile, null, preDeparture, destination, expDestination, null, ixvitecServices, null);
        }

        /// <summary>Saves a changed shelter case without problems, as UpdateFLACShelterProfile does.</summary>
        public static void UpdateFLACShelterProfileWOProblems(FLACShelterProfiles profile, FLACShelterQRelatedPreDeparture preDeparture, FLACShelterQRelatedDestination destination, FLACShelterQRelatedExpDestination expDestination, FLACShelterIxvitecServices ixvitecServices)
        {
            UpdateFLACShelterProfile(profile, null, preDeparture, destination, expDestination, null, ixvitecServices, null);
        }

        public static FLACShelterProfiles GetFLACShelterProfile(int FLACShelterProfileID)
        {
            return DataAccess.GetByKey<FLACShelterProfiles>(FLACShelterProfileID);
        }

        public static FLACShelterVictimBehalf GetFLACShelterVictimBehalf(int FLACShelterProfileID)
        {
            return DataAccess.Get<FLACShelterVictimBehalf>("FLACShelterProfileID = @p0", FLACShelterProfileID);
        }

        public static FLACShelterQRelatedPreDeparture GetFLACShelterQRelatedPreDeparture(int FLACShelterProfileID)
        {
            return DataAccess.Get<FLACShelterQRelatedPreDeparture>("FLACShelterProfileID = @p0", FLACShelterProfileID);
        }

        public static FLACShelterQRelatedDestination GetFLACShelterQRelatedDestination(int FLACShelterProfileID)
        {
            return DataAccess.Get<FLACShelterQRelatedDestination>("FLACShelterProfileID = @p0", FLACShelterProfileID);
        }

        public static FLACShelterQRelatedExpDestination GetFLACShelterQRelatedExpDestination(int FLACShelterProfileID)
        {
            return DataAccess.Get<FLACShelterQRelatedExpDestination>("FLACShelterProfileID = @p0", FLACShelterProfileID);
        }

        public static FLACShelterStepsTaken GetFLACShelterStepsTaken(int FLACShelterProfileID)
        {
            return DataAccess.Get<FLACShelterStepsTaken>("FLACShelterProfileID = @p0", FLACShelterProfileID);
        }

        public static FLACShelterIxvitecServices GetFLACShelterIxvitecServices(int FLACShelterProfileID)
        {
            return DataAccess.Get<FLACShelterIxvitecServices>("FLACShelterProfileID = @p0", FLACShelterProfileID);
        }

        public static FLACShelterCaseFollowup GetFLACShelterCaseFollowup(int FLACShelterProfileID)
        {
            return DataAccess.Get<FLACShelterCaseFollowup>("FLACShelterProfileID = @p0", FLACShelterProfileID);
        }
    }
}
