/*
 * Lists, reads, updates and inserts tbl_additional_followup_info rows by handing
 * AdditionalFollowupInfo objects straight to DataAccess.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class AdditionalFollowUpInfoBO
    {
        /// <summary>
        /// One Int32 key column in ascending order; stored keys 3, 1, 2 come back as 1, 2, 3.
        /// </summary>
        public static DataView GetAdditionalFollowupInfoIDForSync()
        {
            return DataAccess.GetKeys<AdditionalFollowupInfo>();
        }

        /// <summary>
        /// A key with no row gives a new object with key 0, not null.
        /// </summary>
        public static AdditionalFollowupInfo GetAdditionalFollowupInfo(int additionalFollowUpInfoID)
        {
            return DataAccess.GetByKey<AdditionalFollowupInfo>(additionalFollowUpInfoID);
        }

        public static void UpdateAdditionalFollowUpInfo(AdditionalFollowupInfo additionalFollowupInfo)
        {
            DataAccess.Update(additionalFollowupInfo);
        }

        /// <summary>
        /// A key of 0 is assigned by the database and set back on the object.
        /// </summary>
        public static void InsertAddtionalFollowUpInfo(AdditionalFollowupInfo additionalFollowupInfo)
        {
            DataAccess.Insert(additionalFollowupInfo);
        }
    }
}
