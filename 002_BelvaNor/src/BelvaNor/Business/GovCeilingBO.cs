/*
 * Serves the government cost ceiling pages. It offers a joined list query that adds each ceiling's
 * country name, generic fetch, insert and update through DataAccess, and a direct delete by key;
 * insert, update and delete pass DataAccess's int result back.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class GovCeilingBO
    {
        /// <summary>Every government cost ceiling with its country's name.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // The LEFT JOIN keeps ceilings whose CountryID matches no country, so for those rows
            // CountryName, the text column given to WithSelect, is null.
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT g.GovCeilingID, g.CountryID, c.CountryName, g.ExpenseAmount, g.EffectiveFrom, g.EffectiveTo FROM tbl_gov_ceiling g LEFT JOIN tbl_countries c ON c.CountryID = g.CountryID ORDER BY g.GovCeilingID"), includeTextSelect, "GovCeilingID", "CountryName");
        }

        public static GovCeiling GetGovCeiling(int govCeilingID)
        {
            return DataAccess.GetByKey<GovCeiling>(govCeilingID);
        }

        public static int InsertGovCeiling(GovCeiling govCeiling)
        {
            return DataAccess.Insert(govCeiling);
        }

        public static int UpdateGovCeiling(GovCeiling govCeiling)
        {
            return DataAccess.Update(govCeiling);
        }

        public static int Delete(int govCeilingID)
        {
            // The key is bound to @p0 and is not written into the SQL text.
            return DataAccess.Execute("DELETE FROM tbl_gov_ceiling WHERE GovCeilingID = @p0", govCeilingID);
        }
    }
}
