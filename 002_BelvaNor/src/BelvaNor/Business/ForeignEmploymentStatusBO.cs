/*
 * Routes foreign-employment-status records to the generic DataAccess helpers typed with
 * ForeignEmploymentStatus: a filtered sync lookup, fetch by key, update, and an insert that
 * returns DataAccess.Insert's result.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class ForeignEmploymentStatusBO
    {
        /// <summary>
        /// The caller's where text goes to DataAccess.GetKeys unchanged, so the filter is built
        /// entirely outside this class.
        /// </summary>
        public static DataView GetForeignEmploymentStatusIDForSync(string where)
        {
            return DataAccess.GetKeys<ForeignEmploymentStatus>(where);
        }

        public static ForeignEmploymentStatus GetForeignEStatus(int foreignEmploymentStatusID)
        {
            return DataAccess.GetByKey<ForeignEmploymentStatus>(foreignEmploymentStatusID);
        }

        public static void UpdateFEStatus(ForeignEmploymentStatus foreignEmploymentStatus)
        {
            DataAccess.Update(foreignEmploymentStatus);
        }

        /// <summary>Returns the new key.</summary>
        public static int InsertFEStatus(ForeignEmploymentStatus foreignEmploymentStatus)
        {
            return DataAccess.Insert(foreignEmploymentStatus);
        }
    }
}
