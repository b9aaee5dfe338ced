/*
 * Reads every family-member row, ordered by FamilyMemberID, and hands it to DataAccess.WithSelect
 * with the caller's flag and the key and text column names.
 */
using System.Data;

namespace BelvaNor.Business
{
    public static class FamilyMemberBO
    {
        /// <summary>Every row, for the list page.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT FamilyMemberID, FamilyMemberName FROM tbl_family_members ORDER BY FamilyMemberID"), includeTextSelect, "FamilyMemberID", "FamilyMemberName");
        }
    }
}
