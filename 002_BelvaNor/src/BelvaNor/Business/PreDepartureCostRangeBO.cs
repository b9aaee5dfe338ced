/*
 * Reads every pre-departure cost range, ordered by PreDepartureCostRangeID, and passes it to
 * DataAccess.WithSelect with the caller's flag and PreDepartureCostRangeDesc as the text column.
 */
using System.Data;

namespace BelvaNor.Business
{
    public static class PreDepartureCostRangeBO
    {
        /// <summary>Every range of what a worker paid before leaving.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT PreDepartureCostRangeID, PreDepartureCostRangeDesc FROM tbl_predeparture_cost_ranges ORDER BY PreDepartureCostRangeID"), includeTextSelect, "PreDepartureCostRangeID", "PreDepartureCostRangeDesc");
        }
    }
}
