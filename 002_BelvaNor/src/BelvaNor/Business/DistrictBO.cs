/*
 * Serves districts as a list with an optional leading select row, and as Districts objects that
 * are listed, read and inserted by key.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class DistrictBO
    {
        /// <summary>Every district.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // Each call queries afresh, so the select row goes into that call's own table only.
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT DistrictID, DistrictName FROM tbl_districts ORDER BY DistrictID"), includeTextSelect, "DistrictID", "DistrictName");
        }

        /// <summary>
        /// Keys in ascending order, as one Int32 column.
        /// </summary>
        public static DataView GetDistrictIDForSync()
        {
            return DataAccess.GetKeys<Districts>();
        }

        public static Districts GetDistrict(int districtID)
        {
            return DataAccess.GetByKey<Districts>(districtID);
        }

        /// <summary>
        /// A DistrictID of 0 is assigned by the database and set back on the object.
        /// </summary>
        public static void InsertDistrict(Districts districts)
        {
            DataAccess.Insert(districts);
        }
    }
}
