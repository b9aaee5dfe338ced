/*
 * Lists, reads, updates and inserts decision statuses by passing DecisionStatus objects to
 * DataAccess.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class DecisionStatusBO
    {
        public static DataView GetDecisionStatusIDForSync()
        {
            // Keys of all rows in ascending order, as one Int32 column.
            return DataAccess.GetKeys<DecisionStatus>();
        }

        public static DecisionStatus GetDecisionStatus(int decisionStatusID)
        {
            return DataAccess.GetByKey<DecisionStatus>(decisionStatusID);
        }

        public static void UpdateDecisionStatus(DecisionStatus decisionStatus)
        {
            // Overwrites every mapped column but the key, CreatedBy included; a null UpdatedBy is
            // stored as NULL, and a missing row leaves everything unchanged.
            DataAccess.Update(decisionStatus);
        }

        public static void InsertDecisionStatus(DecisionStatus decisionStatus)
        {
            DataAccess.Insert(decisionStatus);
        }
    }
}
