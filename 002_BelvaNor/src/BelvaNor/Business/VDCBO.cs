/*
 * Reads the VDCs of one district, with districtId bound to @p0 and rows sorted by VDCID, then
 * hands them to WithSelect. A district without VDCs matches no rows.
 */
using System.Data;

namespace BelvaNor.Business
{
    public static class VDCBO
    {
        /// <summary>The VDCs of one district.</summary>
        public static DataView GetAllByDistrictID(int districtId, bool includeTextSelect)
        {
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT VDCID, VDCName FROM tbl_vdcs WHERE DistrictID = @p0 ORDER BY VDCID", districtId), includeTextSelect, "VDCID", "VDCName");
        }
    }
}
