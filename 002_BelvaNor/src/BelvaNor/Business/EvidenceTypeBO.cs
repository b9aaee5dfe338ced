/*
 * Reads the evidence types for the list page in id order and hands them to WithSelect with the
 * same two column names and the includeTextSelect flag.
 */
using System.Data;

namespace BelvaNor.Business
{
    public static class EvidenceTypeBO
    {
        /// <summary>Every row, for the list page.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT EvidenceTypeID, EvidenceTypeDesc FROM tbl_evidence_types ORDER BY EvidenceTypeID"), includeTextSelect, "EvidenceTypeID", "EvidenceTypeDesc");
        }
    }
}
