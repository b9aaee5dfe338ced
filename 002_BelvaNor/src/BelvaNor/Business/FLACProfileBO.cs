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
            return DataAccess.GetDataView("SELECT p.FLACProfileID, p.CaseNumber, p.FullName, p.Gender, c.CountryName FROM tbl_FLAC_profiles p LEFT JOIN tbl_countries c ON c.CountryID = p.DestinationCountryID WHERE p.CaseTemplate = @p0 ORDER BY p.FLACProfileID DESC", caseTemplate);
        }

        public static FLACProfiles GetFLACProfile(int FLACProfileID)
        {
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
            DataAccess.InsertWithChildren(profile, "FLACProfileID", children);
        }

        /// <summary>Saves a changed case: each row by its own key, keeping what the edit page does not send.</summary>
        private static void UpdateCase(FLACProfiles profile, params object[] children)
        {
            DataAccess.UpdateWithChildren(profile, keptOnUpdate, "FLACProfileID", children);
        }

        public static void InsertFLACProfileDeath(FLACProfiles profile, FLACRecruitmentProcess recruitmentProcess, FLACEmploymentInformation employmentInformation, FLACDeathIncidentInformation incidentInformation, FLACDeathClientBehalf clientBehalf, FLACDeathStepsTaken stepsTaken, FLACDeathCompensation compensation)
        {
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
            InsertCase(profile, recruitmentProcess, employmentInformation, clientBehalf, incidentInformation, stepsTaken);
        }

        public static void UpdateFLACProfileContractIssue(FLACProfiles profile, FLACRecruitmentProcess recruitmentProcess, FLACEmploymentInformation employmentInformation, FLACClientBehalf clientBehalf, FLACIncidentInformation incidentInformation, FLACStepsTaken stepsTaken)
        {
            UpdateCase(profile, recruitmentProcess, employmentInformation, clientBehalf, incidentInformation, stepsTaken);
        }
    }
}
