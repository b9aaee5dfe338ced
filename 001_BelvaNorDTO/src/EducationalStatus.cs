/*
 * Maps tbl_educational_status rows, a key and a description. DataAccess takes the table and column
 * names for its SQL from these attributes, and it also writes the inherited CreatedBy and
 * UpdatedBy.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    /// <summary>
    /// A level of education.
    /// </summary>
    [Table(Name = "tbl_educational_status")]
    public class EducationalStatus : BaseDTO
    {
        [Column(Name = "EducationalStatusID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int EducationalStatusID { get; set; }

        [Column(Name = "EducationalStatusDesc", DbType = "VARCHAR NOT NULL")]
        public string EducationalStatusDesc { get; set; }
    }
}
