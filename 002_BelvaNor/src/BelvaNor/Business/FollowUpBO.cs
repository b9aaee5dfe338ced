/*
 * Links the follow-up pages and sync code to DataAccess. It has one hand-written list query;
 * fetch, update, insert and the sync lookup use the generic DataAccess helpers typed with
 * FollowUp.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class FollowUpBO
    {
        /// <summary>Every row, for the list page.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // Rows come back in ascending FollowUpID order, and FollowUpDesc is named as the text
            // column for WithSelect.
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT FollowUpID, FollowUpDesc FROM tbl_follow_up ORDER BY FollowUpID"), includeTextSelect, "FollowUpID", "FollowUpDesc");
        }

        public static DataView GetFollowUpIDForSync()
        {
            return DataAccess.GetKeys<FollowUp>();
        }

        public static FollowUp GetFollowUp(int followUpID)
        {
            return DataAccess.GetByKey<FollowUp>(followUpID);
        }

        public static void UpdateFollowUp(FollowUp followUp)
        {
            DataAccess.Update(followUp);
        }

        /// <summary>
        /// The result of DataAccess.Insert is dropped here, so a caller of this method cannot learn
        /// the new row's key.
        /// </summary>
        public static void InsertFollowUp(FollowUp followUp)
        {
            DataAccess.Insert(followUp);
        }
    }
}
