/*
 * Routes IC recommendation records between the pages and DataAccess. The list comes from a
 * hand-written query; the sync lookup, fetch, update and insert use the generic helpers typed with
 * ICRecommendations.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class ICRecommendationsBO
    {
        /// <summary>Every row, for the list page.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // Rows are sorted by ascending ICRecommendationID, and ICRecommendationDesc is passed
            // as the text column with the caller's flag to WithSelect.
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT ICRecommendationID, ICRecommendationDesc FROM tbl_ic_recommendations ORDER BY ICRecommendationID"), includeTextSelect, "ICRecommendationID", "ICRecommendationDesc");
        }

        public static DataView GetICRecommendationsIDForSync()
        {
            return DataAccess.GetKeys<ICRecommendations>();
        }

        public static ICRecommendations GetICRecommendations(int iCRecommendationID)
        {
            return DataAccess.GetByKey<ICRecommendations>(iCRecommendationID);
        }

        public static void UpdateICRecommendations(ICRecommendations iCRecommendations)
        {
            DataAccess.Update(iCRecommendations);
        }

        /// <summary>
        /// The value DataAccess.Insert returns is not passed on.
        /// </summary>
        public static void InsertICRecommendations(ICRecommendations iCRecommendations)
        {
            DataAccess.Insert(iCRecommendations);
        }
    }
}
