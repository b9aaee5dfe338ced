using System.Data;

namespace BelvaNor.Business
{
    public static class EducationalStatusBO
    {
        /// <summary>Every level of education.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT EducationalStatusID, EducationalStatusDesc FROM tbl_educational_status ORDER BY EducationalStatusID"), includeTextSelect, "EducationalStatusID", "EducationalStatusDesc");
        }
    }
}
