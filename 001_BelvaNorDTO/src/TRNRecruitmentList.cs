/*
 * Maps tbl_TRN_recruitment_list rows by key, plus CreatedBy and UpdatedBy from BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_TRN_recruitment_list")]
    public class TRNRecruitmentList : BaseDTO
    {
        [Column(Name = "RecruitmentID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int RecruitmentID { get; set; }
    }
}
