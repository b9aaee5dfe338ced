using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class FLAC_FLPC_ProfileBO
    {
        /// <summary>The free legal and paralegal service cases (the CaseTemplate key), newest first, for the case index.</summary>
        public static DataView GetCustom(string caseTemplate)
        {
            return DataAccess.GetDataView("SELECT FLAC_FLPS_ProfileID, FullName FROM tbl_FLAC_FLPS_profiles WHERE CaseTemplate = @p0 ORDER BY FLAC_FLPS_ProfileID DESC", caseTemplate);
        }
    }
}
