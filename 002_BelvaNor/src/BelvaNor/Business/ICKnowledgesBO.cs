/*
 * Routes IC knowledge records between the pages and DataAccess. The list comes from a hand-written
 * query ordered by ICKnowledgeID; the sync lookup, fetch, update and insert use the generic
 * helpers typed with ICKnowledges.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class ICKnowledgesBO
    {
        /// <summary>Every row, for the list page.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // ICKnowledgeDesc is named as the text column and ICKnowledgeID as the key for
            // WithSelect.
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT ICKnowledgeID, ICKnowledgeDesc FROM tbl_ic_knowledges ORDER BY ICKnowledgeID"), includeTextSelect, "ICKnowledgeID", "ICKnowledgeDesc");
        }

        public static DataView GetICKnowledgeIDForSync()
        {
            return DataAccess.GetKeys<ICKnowledges>();
        }

        public static ICKnowledges GetICKnowledges(int iCKnowledgeID)
        {
            return DataAccess.GetByKey<ICKnowledges>(iCKnowledgeID);
        }

        public static void UpdateICKnowledges(ICKnowledges iCKnowledges)
        {
            DataAccess.Update(iCKnowledges);
        }

        /// <summary>
        /// DataAccess.Insert's result is discarded, so callers get no key back.
        /// </summary>
        public static void InsertICKnowledges(ICKnowledges iCKnowledges)
        {
            DataAccess.Insert(iCKnowledges);
        }
    }
}
