/*
 * Maps tbl_case_referred rows by key, with CreatedBy and UpdatedBy inherited from BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_case_referred")]
    public class CaseReferred : BaseDTO
    {
        [Column(Name = "CaseReferredID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int CaseReferredID { get; set; }
    }
}
