/*
 * Builds the country list from tbl_countries, ordered by CountryID.
 */
using System.Data;

namespace BelvaNor.Business
{
    public static class CountriesBO
    {
        /// <summary>Every country, for the country lists.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // CountryID comes back as Int32, so the select row's 0 fits the same column.
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT CountryID, CountryName FROM tbl_countries ORDER BY CountryID"), includeTextSelect, "CountryID", "CountryName");
        }
    }
}
