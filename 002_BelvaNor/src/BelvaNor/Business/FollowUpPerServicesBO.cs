/*
 * Routes reads and writes of follow-up-per-service records to the generic DataAccess helpers typed
 * with FollowUpPerServices. The sync lookup takes a filter built by the caller, and inserts hand
 * back DataAccess.Insert's result.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class FollowUpPerServicesBO
    {
        /// <summary>
        /// The where text reaches DataAccess.GetKeys unchanged, so the caller alone decides which
        /// rows come back.
        /// </summary>
        public static DataView GetFollowUpPerServicesIDForSync(string where)
        {
            return DataAccess.GetKeys<FollowUpPerServices>(where);
        }

        public static FollowUpPerServices GetFollowUpPerServices(int followUpPerServiceID)
        {
            return DataAccess.GetByKey<FollowUpPerServices>(followUpPerServiceID);
        }

        /// <summary>
        /// This calls only DataAccess.Update; new records go through InsertFollowUpPerServices.
        /// </summary>
        public static void UpdateInsertFollowUpPerServices(FollowUpPerServices followUpPerServices)
        {
            DataAccess.Update(followUpPerServices);
        }

        /// <summary>Returns the new key.</summary>
        public static int InsertFollowUpPerServices(FollowUpPerServices followUpPerServices)
        {
            return DataAccess.Insert(followUpPerServices);
        }
    }
}
