/*
 * Routes training recruitment-list records to the generic DataAccess helpers typed with
 * TRNRecruitmentList: a filtered sync lookup, fetch by key, update, and an insert returning
 * DataAccess.Insert's result.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class TRNRecruitmentListBO
    {
        /// <summary>
        /// The caller's where text goes to DataAccess.GetKeys as it stands.
        /// </summary>
        public static DataView GetTRNRecruitmentListIDForSync(string where)
        {
            return DataAccess.GetKeys<TRNRecruitmentList>(where);
        }

        public static TRNRecruitmentList GetTRNRecruitmentList(int recruitmentID)
        {
            return DataAccess.GetByKey<TRNRecruitmentList>(recruitmentID);
        }

        public static void UpdateRecruitmentList(TRNRecruitmentList tRNRecruitmentList)
        {
            DataAccess.Update(tRNRecruitmentList);
        }

        /// <summary>Returns the new key.</summary>
        public static int InsertRecruitmentList(TRNRecruitmentList tRNRecruitmentList)
        {
            return DataAccess.Insert(tRNRecruitmentList);
        }
    }
}
