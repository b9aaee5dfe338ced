/*
 * Maps tbl_age_groups rows, each a key and a description, plus the CreatedBy and UpdatedBy columns
 * inherited from BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_age_groups")]
    public class AgeGroups : BaseDTO
    {
        [Column(Name = "AgeGroupID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int AgeGroupID { get; set; }

        [Column(Name = "AgeGroupDesc", DbType = "VARCHAR NOT NULL")]
        public string AgeGroupDesc { get; set; }
    }
}
