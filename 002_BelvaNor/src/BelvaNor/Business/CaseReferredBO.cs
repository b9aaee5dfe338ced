/*
 * Lists, reads, updates and inserts tbl_case_referred rows through DataAccess, each by its
 * CaseReferredID.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class CaseReferredBO
    {
        /// <summary>
        /// where goes into the WHERE clause as written, with no parameters; a null where lists
        /// every key.
        /// </summary>
        public static DataView GetCaseReferredIDForSync(string where)
        {
            return DataAccess.GetKeys<CaseReferred>(where);
        }

        public static CaseReferred GetCaseReferred(int caseReferredID)
        {
            return DataAccess.GetByKey<CaseReferred>(caseReferredID);
        }

        /// <summary>
        /// Writes every mapped column but the key; when no row matches, nothing changes and no
        /// error is raised.
        /// </summary>
        public static void UpdateCaseReferred(CaseReferred caseReferred)
        {
            DataAccess.Update(caseReferred);
        }

        /// <summary>Returns the new key.</summary>
        public static int InsertCaseReferred(CaseReferred caseReferred)
        {
            // Gives the key as written, or the database's new key when CaseReferredID was 0.
            return DataAccess.Insert(caseReferred);
        }
    }
}
