/*
 * Routes other-follow-up-per-service records to the generic DataAccess helpers typed with
 * OtherFollowupPerService: a sync lookup filtered by the caller, fetch by key, update, and an
 * insert that passes back DataAccess.Insert's result.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class OtherFollowupPerServiceBO
    {
        /// <summary>
        /// The where text is handed to DataAccess.GetKeys unchanged; this class adds no condition
        /// of its own.
        /// </summary>
        public static DataView GetOtherFollowupPerServiceIDForSync(string where)
        {
            return DataAccess.GetKeys<OtherFollowupPerService>(where);
        }

        public static OtherFollowupPerService GetOtherFollowUpInfoPerService(int otherFollowUpPerServiceID)
        {
            return DataAccess.GetByKey<OtherFollowupPerService>(otherFollowUpPerServiceID);
        }

        public static void UpdateOtherFollowUp(OtherFollowupPerService otherFollowupPerService)
        {
            DataAccess.Update(otherFollowupPerService);
        }

        /// <summary>Returns the new key.</summary>
        public static int InsertOtherFollowUp(OtherFollowupPerService otherFollowupPerService)
        {
            return DataAccess.Insert(otherFollowupPerService);
        }
    }
}
