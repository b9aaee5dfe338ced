/*
 * Maps tbl_previous_fe_experiences rows by key, plus CreatedBy and UpdatedBy from BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_previous_fe_experiences")]
    public class PreviousFEExperiences : BaseDTO
    {
        /// <summary>
        /// The key column is named ForeignEmploymentExperienceID.
        /// </summary>
        [Column(Name = "ForeignEmploymentExperienceID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int ForeignEmploymentExperienceID { get; set; }
    }
}
