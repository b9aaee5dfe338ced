using System.Data;

namespace BelvaNor.Business
{
    public static class DistrictBO
    {
        /// <summary>Every district.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT DistrictID, DistrictName FROM tbl_districts ORDER BY DistrictID"), includeTextSelect, "DistrictID", "DistrictName");
        }
    }
}
