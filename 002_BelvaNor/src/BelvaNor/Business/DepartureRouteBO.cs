using System.Data;

namespace BelvaNor.Business
{
    /// <summary>
    /// Builds the list of departure routes from tbl_departure_routes, ordered by DepartureRouteID.
    /// </summary>
    public static class DepartureRouteBO
    {
        /// <summary>Every route of departure.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // When includeTextSelect is true, the first row has ID 0 and the text "--Select--".
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT DepartureRouteID, DepartureRouteName FROM tbl_departure_routes ORDER BY DepartureRouteID"), includeTextSelect, "DepartureRouteID", "DepartureRouteName");
        }
    }
}
