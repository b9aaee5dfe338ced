/*
 * Maps tbl_other_followup_per_service rows by key, plus CreatedBy and UpdatedBy inherited from
 * BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_other_followup_per_service")]
    public class OtherFollowupPerService : BaseDTO
    {
        [Column(Name = "OtherFollowUpPerServiceID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int OtherFollowUpPerServiceID { get; set; }
    }
}
