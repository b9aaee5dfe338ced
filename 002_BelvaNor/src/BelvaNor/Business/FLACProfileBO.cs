using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class FLACProfileBO
    {
        /// <summary>The cases of one case type (the CaseTemplate key), newest first, for the case index.</summary>
        public static DataView GetCustom(string caseTemplate)
        {
            return DataAccess.GetDataView("SELECT p.FLACProfileID, p.CaseNumber, p.FullName, p.Gender, c.CountryName FROM tbl_FLAC_profiles p LEFT JOIN tbl_countries c ON c.CountryID = p.DestinationCountryID WHERE p.CaseTemplate = @p0 ORDER BY p.FLACProfileID DESC", caseTemplate);
        }
    }
}
