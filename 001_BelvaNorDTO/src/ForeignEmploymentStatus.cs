/*
 * Maps tbl_foreign_employment_status rows by key alone, besides the CreatedBy and UpdatedBy
 * columns inherited from BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_foreign_employment_status")]
    public class ForeignEmploymentStatus : BaseDTO
    {
        [Column(Name = "ForeignEmploymentStatusID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int ForeignEmploymentStatusID { get; set; }
    }
}
