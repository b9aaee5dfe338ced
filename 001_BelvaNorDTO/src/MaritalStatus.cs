/*
 * Maps tbl_marital_status rows, each a key and a description; DataAccess passes a null description
 * to SQLite as DBNull.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    /// <summary>
    /// A marital status.
    /// </summary>
    [Table(Name = "tbl_marital_status")]
    public class MaritalStatus : BaseDTO
    {
        /// <summary>
        /// GetByKey returns an object with this left at 0 when no row matches.
        /// </summary>
        [Column(Name = "MaritalStatusID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int MaritalStatusID { get; set; }

        [Column(Name = "MaritalStatusDesc", DbType = "VARCHAR NOT NULL")]
        public string MaritalStatusDesc { get; set; }
    }
}
