/*
 * Maps tbl_followup_per_services rows by key, plus CreatedBy and UpdatedBy inherited from BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_followup_per_services")]
    public class FollowUpPerServices : BaseDTO
    {
        [Column(Name = "FollowUpPerServiceID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int FollowUpPerServiceID { get; set; }
    }
}
