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

        public static DataView GetCasteDisagregationReport()
        {
            return FLACProfileBO.CasteDisagregation("tbl_FLAC_shelter_profiles");
        }

        /// <summary>
        /// Women clients per district and, beside them, per destination country: the two lists side by
        /// side, the shorter one padded with an empty name and 0.
        /// </summary>
        public static DataView GetWomenClientReport()
        {
            return DataAccess.GetDataView("WITH women AS (SELECT * FROM tbl_FLAC_shelter_profiles WHERE Gender = 'Female'), "
                + "d AS (SELECT ROW_NUMBER() OVER (ORDER BY DistrictName) AS n, DistrictName, DistrictTotal FROM "
                + "(SELECT COALESCE(di.DistrictName, '') AS DistrictName, COUNT(*) AS DistrictTotal FROM women w LEFT JOIN tbl_districts di ON di.DistrictID = w.DistrictID GROUP BY 1)), "
                + "c AS (SELECT ROW_NUMBER() OVER (ORDER BY CountryName) AS n, CountryName, DestinationCountryTotal FROM "
                + "(SELECT COALESCE(co.CountryName, '') AS CountryName, COUNT(DISTINCT w.FLACShelterProfileID) AS DestinationCountryTotal FROM women w "
                + "JOIN tbl_FLAC_shelter_q_related_destination q ON q.FLACShelterProfileID = w.FLACShelterProfileID LEFT JOIN tbl_countries co ON co.CountryID = q.DestinationCountryID GROUP BY 1)), "
                + "rows AS (SELECT n FROM d UNION SELECT n FROM c) "
                + "SELECT COALESCE(d.DistrictName, '') AS DistrictName, COALESCE(d.DistrictTotal, 0) AS DistrictTotal, "
                + "COALESCE(c.CountryName, '') AS CountryName, COALESCE(c.DestinationCountryTotal, 0) AS DestinationCountryTotal "
                + "FROM rows LEFT JOIN d ON d.n = rows.n LEFT JOIN c ON c.n = rows.n ORDER BY rows.n");
        }

        /// <summary>Clients counted per label (an expression over the rows of from), as labelName and totalName, ordered by order.</summary>
        private static DataView CountPer(string label, string labelName, string from, string order, string totalName = "Total")
        {
            return DataAccess.GetDataView("SELECT " + label + " AS " + labelName + ", COUNT(*) AS " + totalName + " FROM " + from
                + " GROUP BY 1 ORDER BY MIN(" + order + "), 1");
        }

        /// <summary>Clients holding a passport (StatusHadPassport yes or both), a labour approval, a copy of their contract.</summary>
        public static DataView GetDocumentsInPossesionReport()
        {
            return DataAccess.GetDataView("SELECT 'Passport' AS Document, COUNT(DISTINCT FLACShelterProfileID) AS DocumentTotal FROM tbl_FLAC_shelter_q_related_destination WHERE StatusHadPassport IN (1, 2) "
                + "UNION ALL SELECT 'Labour approval', COUNT(*) FROM tbl_FLAC_shelter_profiles WHERE HaveLabourApporval = 1 "
                + "UNION ALL SELECT 'Contract copy', COUNT(DISTINCT FLACShelterProfileID) FROM tbl_FLAC_shelter_q_related_exp_destination WHERE HaveContractCopy = 1");
        }

        public static DataView GetRouteOfDepartureReports()
        {
            return CountPer("COALESCE(RouteOfTravel, '')", "RouteOfTravel", "tbl_FLAC_shelter_q_related_predeparture", "RouteOfTravel", "RouteOfDepartureTotal");
        }

        public static DataView GetEducationStatusReport()
        {
            return CountPer("COALESCE(e.EducationalStatusDesc, '')", "EducationalStatusDesc",
                "tbl_FLAC_shelter_profiles p LEFT JOIN tbl_educational_status e ON e.EducationalStatusID = p.EducationStatusID", "COALESCE(e.EducationalStatusID, 0)");
        }

        /// <summary>Clients per age group; an age that is not a number counts as not given.</summary>
        public static DataView GetAgeStatusReport()
        {
            return CountPer("CASE WHEN a < 1 THEN 'Not given' WHEN a < 18 THEN 'Below 18' WHEN a < 26 THEN '18-25' WHEN a < 36 THEN '26-35' WHEN a < 46 THEN '36-45' ELSE '46 and above' END",
                "AgeGroup", "(SELECT COALESCE(CAST(Age AS INTEGER), 0) AS a FROM tbl_FLAC_shelter_profiles)", "a");
        }

        public static DataView GetMaritalStatusReport()
        {
            return CountPer("COALESCE(m.MaritalStatusDesc, '')", "MaritalStatusDesc",
                "tbl_FLAC_shelter_profiles p LEFT JOIN tbl_marital_status m ON m.MaritalStatusID = p.MaritalStatusID", "COALESCE(m.MaritalStatusID, 0)");
        }

        /// <summary>Clients per total years spent in foreign employment.</summary>
        public static DataView GetForeignEmploymentDurationReport()
        {
            return CountPer("COALESCE(TotalYearsSpent, '')", "TotalYearsSpent", "tbl_FLAC_shelter_q_related_destination", "TotalYearsSpent");
        }

        /// <summary>Clients per pre-departure cost range; a cost that names no range counts as Other.</summary>
        public static DataView GetPredepartureCostReport()
        {
            return CountPer("COALESCE(r.PreDepartureCostRangeDesc, 'Other')", "PreDepartureCostRangeDesc",
                "tbl_FLAC_shelter_q_related_predeparture q LEFT JOIN tbl_predeparture_cost_ranges r ON r.PreDepartureCostRangeID = q.PreDepartureCosts", "COALESCE(r.PreDepartureCostRangeID, 99)");
        }

        public static DataView GetRecruitmentProcessReport()
        {
            return CountPer("COALESCE(RecruitmentProcessIndividual, '')", "RecruitmentProcessIndividual", "tbl_FLAC_shelter_q_related_predeparture", "RecruitmentProcessIndividual");
        }
    }
}
