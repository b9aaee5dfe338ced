/*
 * Maps tbl_decision_status rows, each a key and a description, plus BaseDTO's CreatedBy and
 * UpdatedBy.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_decision_status")]
    public class DecisionStatus : BaseDTO
    {
        /// <summary>
        /// DataAccess reads only Name and IsPrimaryKey from these attributes, never DbType.
        /// </summary>
        [Column(Name = "DecisionStatusID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int DecisionStatusID { get; set; }

        [Column(Name = "DecisionStatusDesc", DbType = "VARCHAR NOT NULL")]
        public string DecisionStatusDesc { get; set; }
    }
}
