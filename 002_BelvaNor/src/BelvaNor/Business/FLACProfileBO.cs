/*
 * Reads, saves and reports on cases held as one tbl_FLAC_profiles row plus section rows that carry
 * its FLACProfileID. Each case template has a public insert and update pair that hands the profile
 * and that template's sections to InsertCase or UpdateCase, and these pass them on to DataAccess.
 * The getters read the profile by its key and each section by FLACProfileID. The reports wrap
 * reportCases in a grouping query through CaseCounts or CasesBySex, and CasteDisagregation builds
 * parameterised per-caste counts over any table with EthnicityID, ValidRegion and Gender, which
 * FLACShelterProfileBO also uses.
 */
using System.Collections.Generic;
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class FLACProfileBO
    {
        /// <summary>What an edit page does not send, so an update keeps it as stored.</summary>
        private static readonly string[] keptOnUpdate = { "CreatedBy", "CaseTemplate" };

        /// <summary>The cases of one case type (the CaseTemplate key), newest first, for the case index.</summary>
        public static DataView GetCustom(string caseTemplate)
        {
            // The LEFT JOIN keeps a case whose DestinationCountryID matches no country, with a
            // null CountryName, so the index still lists it; caseTemplate goes in as @p0 rather
            // than into the SQL text.
            return DataAccess.GetDataView("SELECT p.FLACProfileID, p.CaseNumber, p.FullName, p.Gender, c.CountryName FROM tbl_FLAC_profiles p LEFT JOIN tbl_countries c ON c.CountryID = p.DestinationCountryID WHERE p.CaseTemplate = @p0 ORDER BY p.FLACProfileID DESC", caseTemplate);
        }

        public static FLACProfiles GetFLACProfile(int FLACProfileID)
        {
            // The profile is read by its own key, while every section getter below filters on
            // FLACProfileID, the column InsertCase fills in.
            return DataAccess.GetByKey<FLACProfiles>(FLACProfileID);
        }

        public static FLACRecruitmentProcess GetFLACRecruitmentProcess(int FLACProfileID)
        {
            return DataAccess.Get<FLACRecruitmentProcess>("FLACProfileID = @p0", FLACProfileID);
        }

        public static FLACEmploymentInformation GetFLACEmploymentInformation(int FLACProfileID)
        {
            return DataAccess.Get<FLACEmploymentInformation>("FLACProfileID = @p0", FLACProfileID);
        }

        public static FLACClientBehalf GetFLACClientBehalf(int FLACProfileID)
        {
            return DataAccess.Get<FLACClientBehalf>("FLACProfileID = @p0", FLACProfileID);
        }

        public static FLACIncidentInformation GetFLACIncidentInformation(int FLACProfileID)
        {
            return DataAccess.Get<FLACIncidentInformation>("FLACProfileID = @p0", FLACProfileID);
        }

        public static FLACStepsTaken GetFLACStepsTaken(int FLACProfileID)
        {
            return DataAccess.Get<FLACStepsTaken>("FLACProfileID = @p0", FLACProfileID);
        }

        public static FLACMedicalCompensationInformation GetFLACMedicalCompensationInformation(int FLACProfileID)
        {
            return DataAccess.Get<FLACMedicalCompensationInformation>("FLACProfileID = @p0", FLACProfileID);
        }

        /// <summary>Saves a new health-and-safety or jailed case; jailed passes no medical compensation.</summary>
        public static void InsertFLACProfile(FLACProfiles profile, FLACRecruitmentProcess recruitmentProcess, FLACEmploymentInformation employmentInformation,
            FLACClientBehalf clientBehalf, FLACIncidentInformation incidentInformation, FLACMedicalCompensationInformation medicalCompensationInformation, FLACStepsTaken stepsTaken)
        {
            // From here the sections travel as plain objects, so only the typed parameters of
            // these public methods keep a template's sections right; the health-and-safety and
            // jailed templates share this one pair.
            InsertCase(profile, recruitmentProcess, employmentInformation, clientBehalf, incidentInformation, medicalCompensationInformation, stepsTaken);
        }

        public static void UpdateFLACProfile(FLACProfiles profile, FLACRecruitmentProcess recruitmentProcess, FLACEmploymentInformation employmentInformation,
            FLACClientBehalf clientBehalf, FLACIncidentInformation incidentInformation, FLACMedicalCompensationInformation medicalCompensationInformation, FLACStepsTaken stepsTaken)
        {
            UpdateCase(profile, recruitmentProcess, employmentInformation, clientBehalf, incidentInformation, medicalCompensationInformation, stepsTaken);
        }

        /// <summary>Saves a new case: the profile, then each child row with the new profile id.</summary>
        private static void InsertCase(FLACProfiles profile, params object[] children)
        {
            // The key column name tells InsertWithChildren which column of each section receives
            // the new profile id; the getters' where clauses use the same name, so the two must
            // change together.
            DataAccess.InsertWithChildren(profile, "FLACProfileID", children);
        }

        /// <summary>Saves a changed case: each row by its own key, keeping what the edit page does not send.</summary>
        private static void UpdateCase(FLACProfiles profile, params object[] children)
        {
            // keptOnUpdate carries CreatedBy and CaseTemplate so their stored values stay; a
            // section not passed in children is not written by this call.
            DataAccess.UpdateWithChildren(profile, keptOnUpdate, "FLACProfileID", children);
        }

        public static void InsertFLACProfileDeath(FLACProfiles profile, FLACRecruitmentProcess recruitmentProcess, FLACEmploymentInformation employmentInformation, FLACDeathIncidentInformation incidentInformation, FLACDeathClientBehalf clientBehalf, FLACDeathStepsTaken stepsTaken, FLACDeathCompensation compensation)
        {
            // Death cases use death-specific sections; reportCases reads their nature from
            // tbl_FLAC_death_incident_information and their status from
            // tbl_FLAC_death_compensation instead of the general incident and steps tables.
            InsertCase(profile, recruitmentProcess, employmentInformation, incidentInformation, clientBehalf, stepsTaken, compensation);
        }

        public static void UpdateFLACProfileDeath(FLACProfiles profile, FLACRecruitmentProcess recruitmentProcess, FLACEmploymentInformation employmentInformation, FLACDeathIncidentInformation incidentInformation, FLACDeathClientBehalf clientBehalf, FLACDeathStepsTaken stepsTaken, FLACDeathCompensation compensation)
        {
            UpdateCase(profile, recruitmentProcess, employmentInformation, incidentInformation, clientBehalf, stepsTaken, compensation);
        }

        public static FLACDeathIncidentInformation GetFLACDeathIncidentInformation(int FLACProfileID)
        {
            return DataAccess.Get<FLACDeathIncidentInformation>("FLACProfileID = @p0", FLACProfileID);
        }

        public static FLACDeathClientBehalf GetFLACDeathClientBehalf(int FLACProfileID)
        {
            return DataAccess.Get<FLACDeathClientBehalf>("FLACProfileID = @p0", FLACProfileID);
        }

        public static FLACDeathStepsTaken GetFLACDeathStepsTaken(int FLACProfileID)
        {
            return DataAccess.Get<FLACDeathStepsTaken>("FLACProfileID = @p0", FLACProfileID);
        }

        public static FLACDeathCompensation GetFLACDeathCompensation(int FLACProfileID)
        {
            return DataAccess.Get<FLACDeathCompensation>("FLACProfileID = @p0", FLACProfileID);
        }

        public static void InsertFLACProfileOutOfContact(FLACProfiles profile, FLACRecruitmentProcess recruitmentProcess, FLACEmploymentInformation employmentInformation, FLACClientBehalf clientBehalf, FLACOutOfContactCaseDetails caseDetails, FLACStepsTaken stepsTaken)
        {
            // No incident section is saved for this template, so in reportCases its NatureOfCases
            // comes out as the empty string, and GetNatureOfCasesReportOutOfContact groups without
            // that column.
            InsertCase(profile, recruitmentProcess, employmentInformation, clientBehalf, caseDetails, stepsTaken);
        }

        public static void UpdateFLACProfileOutOfContact(FLACProfiles profile, FLACRecruitmentProcess recruitmentProcess, FLACEmploymentInformation employmentInformation, FLACClientBehalf clientBehalf, FLACOutOfContactCaseDetails caseDetails, FLACStepsTaken stepsTaken)
        {
            UpdateCase(profile, recruitmentProcess, employmentInformation, clientBehalf, caseDetails, stepsTaken);
        }

        public static FLACOutOfContactCaseDetails GetFLACOutOfContactCaseDetails(int FLACProfileID)
        {
            return DataAccess.Get<FLACOutOfContactCaseDetails>("FLACProfileID = @p0", FLACProfileID);
        }

        public static void InsertFLACProfileContractIssue(FLACProfiles profile, FLACRecruitmentProcess recruitmentProcess, FLACEmploymentInformation employmentInformation, FLACClientBehalf clientBehalf, FLACIncidentInformation incidentInformation, FLACStepsTaken stepsTaken)
        {
            // Contract issue cases save the general incident and steps sections but no medical
            // compensation, so reportCases takes their nature and status from those tables.
            InsertCase(profile, recruitmentProcess, employmentInformation, clientBehalf, incidentInformation, stepsTaken);
        }

        public static void UpdateFLACProfileContractIssue(FLACProfiles profile, FLACRecruitmentProcess recruitmentProcess, FLACEmploymentInformation employmentInformation, FLACClientBehalf clientBehalf, FLACIncidentInformation incidentInformation, FLACStepsTaken stepsTaken)
        {
            UpdateCase(profile, recruitmentProcess, employmentInformation, clientBehalf, incidentInformation, stepsTaken);
        }

        /// <summary>
        /// Each case with what the reports group it by: its nature (from the death incident for death
        /// cases, else from the incident) and its status code (1 in progress, 2 solved, 3 closed: from the
        /// death compensation for death cases, else from the steps taken).
        /// </summary>
        private const string reportCases = "SELECT p.FLACProfileID, p.CaseTemplate, COALESCE(p.CaseType, '') AS CaseType, p.Gender, "
            + "COALESCE(co.CountryName, '') AS CountryName, COALESCE(di.DistrictName, '') AS DistrictName, "
            + "COALESCE(CASE WHEN p.CaseTemplate = 'death' THEN d.NatureOfCases ELSE i.NatureOfCases END, '') AS NatureOfCases, "
            + "CASE WHEN p.CaseTemplate = 'death' THEN dc.CompensationSolved ELSE s.CompensationSolved END AS CaseStatus "
            + "FROM tbl_FLAC_profiles p "
            + "LEFT JOIN tbl_countries co ON co.CountryID = p.DestinationCountryID "
            + "LEFT JOIN tbl_districts di ON di.DistrictID = p.DistrictID "
            + "LEFT JOIN tbl_FLAC_incident_information i ON i.FLACProfileID = p.FLACProfileID "
            + "LEFT JOIN tbl_FLAC_death_incident_information d ON d.FLACProfileID = p.FLACProfileID "
            + "LEFT JOIN tbl_FLAC_steps_taken s ON s.FLACProfileID = p.FLACProfileID "
            + "LEFT JOIN tbl_FLAC_death_compensation dc ON dc.FLACProfileID = p.FLACProfileID";

        /// <summary>Cases received, solved, in progress and closed per value of the columns (of reportCases), optionally only where the condition holds.</summary>
        private static DataView CaseCounts(string columns, string where = null, params object[] parameters)
        {
            // Each SUM adds up a comparison that is 1 when true and 0 when false, a null
            // CaseStatus adds nothing, and COALESCE turns an all-null SUM into 0. A group with
            // statuses 2, 1 and null gives received 3, solved 1, in progress 1, closed 0, so
            // received can exceed the other three together. columns goes into the select, GROUP BY
            // and ORDER BY as given, so it must name reportCases columns; where takes its
            // parameters from @p0 onward.
            return DataAccess.GetDataView("SELECT " + columns + ", COUNT(*) AS TotalNoOfCaseReceived, COALESCE(SUM(CaseStatus = 2), 0) AS TotalCaseSolved, "
                + "COALESCE(SUM(CaseStatus = 1), 0) AS TotalCaseInProgress, COALESCE(SUM(CaseStatus = 3), 0) AS TotalCaseClosed FROM (" + reportCases + ") c"
                + (where == null ? "" : " WHERE " + where) + " GROUP BY " + columns + " ORDER BY " + columns, parameters);
        }

        /// <summary>Case counts per case type and nature of case, over every case type.</summary>
        public static DataView GetNatureOfCasesReport()
        {
            // With no where clause every case type is counted, ordered by type and then by nature.
            return CaseCounts("CaseTemplate, NatureOfCases");
        }

        /// <summary>Case counts of one case type per nature of case, group or individual case, and destination country.</summary>
        public static DataView GetNatureOfCasesReportByCaseTemplate(string caseTemplate)
        {
            return CaseCounts("NatureOfCases, CaseType, CountryName", "CaseTemplate = @p0", caseTemplate);
        }

        /// <summary>Case counts of one case type that records no nature of case, per group or individual case and destination country.</summary>
        public static DataView GetNatureOfCasesReportOutOfContact(string caseTemplate)
        {
            // Rows are grouped by CaseType and CountryName only; a missing CaseType or country
            // shows as the empty string from the COALESCE in reportCases.
            return CaseCounts("CaseType, CountryName", "CaseTemplate = @p0", caseTemplate);
        }

        /// <summary>Case counts per destination country.</summary>
        public static DataView GetDestinationCountryWiseReport()
        {
            // Cases whose country matches none fall into a single group with an empty CountryName,
            // which sorts before every named country.
            return CaseCounts("CountryName");
        }

        /// <summary>The caste report's columns: name, ethnicity id, region id (as data.sql numbers them).</summary>
        private static readonly object[][] casteColumns =
        {
            new object[] { "dalit_hill", 1, 2 }, new object[] { "dalit_madesh_terai", 1, 3 },
            new object[] { "janajati_mountain", 2, 1 }, new object[] { "janajati_hill", 2, 2 }, new object[] { "janajati_madesh_terai", 2, 3 },
            new object[] { "janajati_newar_disc", 3, 4 }, new object[] { "janajati_newar_nondisc", 3, 5 },
            new object[] { "brahmin_hill", 4, 2 }, new object[] { "brahmin_madesh_terai", 4, 3 },
            new object[] { "chhetri_hill", 5, 2 }, new object[] { "chhetri_madesh_terai", 5, 3 },
            new object[] { "thakuri_hill", 6, 2 }, new object[] { "other_madesh", 7, 3 }
        };

        /// <summary>One row: the persons of the rows (EthnicityID, ValidRegion, Gender) counted per caste, region and sex, as &lt;caste_region&gt;_male/_female.</summary>
        internal static DataView CasteDisagregation(string rows)
        {
            // Builds two SUM expressions per entry of casteColumns into counts and the values they
            // refer to into parameters, so the query text holds only names and placeholders.
            List<string> counts = new List<string>();
            // Male and Female go in first so every count can refer to them as @p0 and @p1.
            List<object> parameters = new List<object> { "Male", "Female" };
            foreach (object[] column in casteColumns)
            {
                parameters.Add(column[1]);
                parameters.Add(column[2]);
                // The two values were just added, so their placeholders are the last two indexes:
                // for the first entry the count is 4, giving @p2 and @p3 for 1 and 2; the next
                // entry gets @p4 and @p5, and the thirteen entries end at @p27.
                string match = "EthnicityID = @p" + (parameters.Count - 2) + " AND ValidRegion = @p" + (parameters.Count - 1);
                counts.Add("COALESCE(SUM(" + match + " AND Gender = @p0), 0) AS " + column[0] + "_male");
                // Each entry gives a _male and a _female column, 26 columns in all; a row with any
                // other Gender value is counted in none of them.
                counts.Add("COALESCE(SUM(" + match + " AND Gender = @p1), 0) AS " + column[0] + "_female");
            }
            // With no GROUP BY the query returns exactly one row, with 0 in every column when no
            // row matches; rows goes into the text as given and must offer EthnicityID,
            // ValidRegion and Gender.
            return DataAccess.GetDataView("SELECT " + string.Join(", ", counts) + " FROM " + rows, parameters.ToArray());
        }

        public static DataView GetCasteDisagregationReport()
        {
            return CasteDisagregation("tbl_FLAC_profiles");
        }

        /// <summary>
        /// Cases documented (1) or undocumented (0) in Nepal ("Nepal") or in the destination country
        /// ("Destination"), per case type, men, women and in all.
        /// </summary>
        public static DataView GetLegalStatusOfMigrantsReport(int documented, string place)
        {
            // Any place other than exactly "Nepal", null included, selects the destination status
            // column.
            string status = place == "Nepal" ? "NepalMigrationStatus" : "DestinationMigrationStatus";
            // The IN subquery counts a profile once however many employment rows match, leaves out
            // cases with no matching row, and counts a gender other than Male or Female only in
            // Total.
            return DataAccess.GetDataView("SELECT CaseTemplate, COALESCE(SUM(Gender = 'Male'), 0) AS Male, COALESCE(SUM(Gender = 'Female'), 0) AS Female, COUNT(*) AS Total "
                + "FROM tbl_FLAC_profiles WHERE FLACProfileID IN (SELECT FLACProfileID FROM tbl_FLAC_employment_information WHERE " + status + " = @p0) "
                + "GROUP BY CaseTemplate ORDER BY CaseTemplate", documented);
        }

        /// <summary>Cases received per value of the column (of reportCases), in all and by sex.</summary>
        private static DataView CasesBySex(string column)
        {
            // TotalCases counts every row of the group, so a case whose Gender is none of the
            // three named values is in the total but in no sex column; column is used as given in
            // select, GROUP BY and ORDER BY.
            return DataAccess.GetDataView("SELECT " + column + ", COUNT(*) AS TotalCases, COALESCE(SUM(Gender = 'Male'), 0) AS Male, COALESCE(SUM(Gender = 'Female'), 0) AS Female, "
                + "COALESCE(SUM(Gender = 'Other'), 0) AS Other FROM (" + reportCases + ") c GROUP BY " + column + " ORDER BY " + column);
        }

        public static DataView GetSummaryReport()
        {
            return CasesBySex("CaseTemplate");
        }

        public static DataView GetDistrictSummaryReport()
        {
            // Cases whose district matches none share one row with an empty DistrictName.
            return CasesBySex("DistrictName");
        }
    }
}
