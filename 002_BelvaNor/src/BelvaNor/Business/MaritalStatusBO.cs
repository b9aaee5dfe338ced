using System.Data;

namespace BelvaNor.Business
{
    public static class MaritalStatusBO
    {
        /// <summary>Every marital status.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT MaritalStatusID, MaritalStatusDesc FROM tbl_marital_status ORDER BY MaritalStatusID"), includeTextSelect, "MaritalStatusID", "MaritalStatusDesc");
        }
    }
}
