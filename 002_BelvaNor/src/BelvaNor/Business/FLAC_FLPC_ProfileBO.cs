/*
 * Stores free legal and paralegal service cases as one tbl_FLAC_FLPS_profiles row plus eight
 * section rows that carry its FLAC_FLPS_ProfileID. The insert and update methods hand the profile
 * first and the sections after it to DataAccess.InsertWithChildren or UpdateWithChildren. The
 * getters read the profile by its own key and each section by the profile id. The key column name
 * given to the save calls and the one in every getter's where clause must stay the same, or the
 * getters do not find the saved sections.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class FLAC_FLPC_ProfileBO
    {
        /// <summary>What an edit page does not send, so an update keeps it as stored.</summary>
        private static readonly string[] keptOnUpdate = { "CreatedBy", "CaseTemplate" };

        /// <summary>The free legal and paralegal service cases (the CaseTemplate key), newest first, for the case index.</summary>
        public static DataView GetCustom(string caseTemplate)
        {
            // Only the id and name are listed, and caseTemplate is bound as @p0.
            return DataAccess.GetDataView("SELECT FLAC_FLPS_ProfileID, FullName FROM tbl_FLAC_FLPS_profiles WHERE CaseTemplate = @p0 ORDER BY FLAC_FLPS_ProfileID DESC", caseTemplate);
        }

        /// <summary>Saves a new case: the profile, then each section with the new profile id.</summary>
        public static void InsertFLAC_FLPS_Profile(FLAC_FLPS_Profiles profile, FLAC_FLPS_VictimDetails victimDetails, FLAC_FLPS_CaseDetails caseDetails, FLAC_FLPS_DestOpponentDetails destOpponentDetails, FLAC_FLPS_Remedies remedies, FLAC_FLPS_CaseFET caseFET, FLAC_FLPS_CaseSC caseSC, FLAC_FLPS_CaseFEPB caseFEPB, FLAC_FLPS_CaseECMF caseECMF)
        {
            // The eight sections go in one call after the profile, in the order of this method's
            // parameters.
            DataAccess.InsertWithChildren(profile, "FLAC_FLPS_ProfileID", victimDetails, caseDetails, destOpponentDetails, remedies, caseFET, caseSC, caseFEPB, caseECMF);
        }

        /// <summary>Saves a changed case: each row by its own key, keeping what the edit page does not send.</summary>
        public static void UpdateFLAC_FLPS_Profile(FLAC_FLPS_Profiles profile, FLAC_FLPS_VictimDetails victimDetails, FLAC_FLPS_CaseDetails caseDetails, FLAC_FLPS_DestOpponentDetails destOpponentDetails, FLAC_FLPS_Remedies remedies, FLAC_FLPS_CaseFET caseFET, FLAC_FLPS_CaseSC caseSC, FLAC_FLPS_CaseFEPB caseFEPB, FLAC_FLPS_CaseECMF caseECMF)
        {
            // Because CaseTemplate is kept as stored, an edited case stays in the same GetCustom
            // list.
            DataAccess.UpdateWithChildren(profile, keptOnUpdate, "FLAC_FLPS_ProfileID", victimDetails, caseDetails, destOpponentDetails, remedies, caseFET, caseSC, caseFEPB, caseECMF);
        }

        public static FLAC_FLPS_Profiles GetFLAC_FLPS_Profiles(int FLAC_FLPS_ProfileID)
        {
            // Read by its own key, unlike the section getters, which filter on the profile id.
            return DataAccess.GetByKey<FLAC_FLPS_Profiles>(FLAC_FLPS_ProfileID);
        }

        public static FLAC_FLPS_VictimDetails GetFLAC_FLPS_VictimDetails(int FLAC_FLPS_ProfileID)
        {
            return DataAccess.Get<FLAC_FLPS_VictimDetails>("FLAC_FLPS_ProfileID = @p0", FLAC_FLPS_ProfileID);
        }

        public static FLAC_FLPS_CaseDetails GetFLAC_FLPS_CaseDetails(int FLAC_FLPS_ProfileID)
        {
            return DataAccess.Get<FLAC_FLPS_CaseDetails>("FLAC_FLPS_ProfileID = @p0", FLAC_FLPS_ProfileID);
        }

        public static FLAC_FLPS_DestOpponentDetails GetFLAC_FLPS_DestOpponentDetails(int FLAC_FLPS_ProfileID)
        {
            return DataAccess.Get<FLAC_FLPS_DestOpponentDetails>("FLAC_FLPS_ProfileID = @p0", FLAC_FLPS_ProfileID);
        }

        public static FLAC_FLPS_Remedies GetFLAC_FLPS_Remedies(int FLAC_FLPS_ProfileID)
        {
            return DataAccess.Get<FLAC_FLPS_Remedies>("FLAC_FLPS_ProfileID = @p0", FLAC_FLPS_ProfileID);
        }

        /// <summary>
        /// A new section needs a getter like these, a parameter on both save methods and a place in
        /// both children lists.
        /// </summary>
        public static FLAC_FLPS_CaseFET GetFLAC_FLPS_CaseFET(int FLAC_FLPS_ProfileID)
        {
            return DataAccess.Get<FLAC_FLPS_CaseFET>("FLAC_FLPS_ProfileID = @p0", FLAC_FLPS_ProfileID);
        }

        public static FLAC_FLPS_CaseSC GetFLAC_FLPS_CaseSC(int FLAC_FLPS_ProfileID)
        {
            return DataAccess.Get<FLAC_FLPS_CaseSC>("FLAC_FLPS_ProfileID = @p0", FLAC_FLPS_ProfileID);
        }

        public static FLAC_FLPS_CaseFEPB GetFLAC_FLPS_CaseFEPB(int FLAC_FLPS_ProfileID)
        {
            return DataAccess.Get<FLAC_FLPS_CaseFEPB>("FLAC_FLPS_ProfileID = @p0", FLAC_FLPS_ProfileID);
        }

        public static FLAC_FLPS_CaseECMF GetFLAC_FLPS_CaseECMF(int FLAC_FLPS_ProfileID)
        {
            return DataAccess.Get<FLAC_FLPS_CaseECMF>("FLAC_FLPS_ProfileID = @p0", FLAC_FLPS_ProfileID);
        }
    }
}
