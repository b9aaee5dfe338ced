/*
 * Maps tbl_BelvaNor_profiles rows by key only, plus the CreatedBy and UpdatedBy columns from
 * BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_BelvaNor_profiles")]
    public class BelvaNorProfiles : BaseDTO
    {
        [Column(Name = "BelvaNorProfileID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int BelvaNorProfileID { get; set; }
    }
}
