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
    }
}
