/*
 * Maps tbl_ic_knowledges rows, a key and a description, plus the CreatedBy and UpdatedBy columns
 * from BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_ic_knowledges")]
    public class ICKnowledges : BaseDTO
    {
        [Column(Name = "ICKnowledgeID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int ICKnowledgeID { get; set; }

        [Column(Name = "ICKnowledgeDesc", DbType = "VARCHAR NOT NULL")]
        public string ICKnowledgeDesc { get; set; }
    }
}
