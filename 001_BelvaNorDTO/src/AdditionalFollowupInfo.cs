/*
 * Maps tbl_additional_followup_info rows by key alone, plus the CreatedBy and UpdatedBy columns it
 * inherits from BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_additional_followup_info")]
    public class AdditionalFollowupInfo : BaseDTO
    {
        [Column(Name = "AdditionalFollowUpInfoID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int AdditionalFollowUpInfoID { get; set; }
    }
}
