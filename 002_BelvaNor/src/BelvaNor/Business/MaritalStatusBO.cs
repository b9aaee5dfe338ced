/*
 * Routes marital-status records between the pages and DataAccess. The list comes from a
 * hand-written query ordered by MaritalStatusID; the sync lookup, fetch, update and insert use the
 * generic helpers typed with MaritalStatus.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class MaritalStatusBO
    {
        /// <summary>Every marital status.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // MaritalStatusDesc is the text column and MaritalStatusID the key handed to
            // WithSelect.
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT MaritalStatusID, MaritalStatusDesc FROM tbl_marital_status ORDER BY MaritalStatusID"), includeTextSelect, "MaritalStatusID", "MaritalStatusDesc");
        }

        public static DataView GetMaritalStatusIDForSync()
        {
            return DataAccess.GetKeys<MaritalStatus>();
        }

        public static MaritalStatus GetMaritalStatus(int maritalStatusID)
        {
            return DataAccess.GetByKey<MaritalStatus>(maritalStatusID);
        }

        public static void UpdateMaritalStatus(MaritalStatus maritalStatus)
        {
            DataAccess.Update(maritalStatus);
        }

        /// <summary>
        /// DataAccess.Insert's result is dropped, so no key reaches the caller.
        /// </summary>
        public static void InsertmaritalStatus(MaritalStatus maritalStatus)
        {
            DataAccess.Insert(maritalStatus);
        }
    }
}
