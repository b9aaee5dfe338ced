/*
 * Thin static layer over DataAccess for the educational status lookup: a list of id and
 * description rows, optionally led by a select item, plus key reads, updates and inserts of
 * EducationalStatus objects.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class EducationalStatusBO
    {
        /// <summary>Every level of education.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // The two column names given to WithSelect are the ones the query selects, so renaming
            // a column means changing both.
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT EducationalStatusID, EducationalStatusDesc FROM tbl_educational_status ORDER BY EducationalStatusID"), includeTextSelect, "EducationalStatusID", "EducationalStatusDesc");
        }

        public static DataView GetEducationalStatusIDForSync()
        {
            return DataAccess.GetKeys<EducationalStatus>();
        }

        public static EducationalStatus GetEducationalStatus(int educationalStatusID)
        {
            return DataAccess.GetByKey<EducationalStatus>(educationalStatusID);
        }

        public static void UpdateEducationalStatus(EducationalStatus educationalStatus)
        {
            DataAccess.Update(educationalStatus);
        }

        public static void InsertEduationalStatus(EducationalStatus educationalStatus)
        {
            DataAccess.Insert(educationalStatus);
        }
    }
}
