/*
 * Maps tbl_passport_status rows, a key and a description, plus BaseDTO's CreatedBy and UpdatedBy.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_passport_status")]
    public class PassportStatus : BaseDTO
    {
        /// <summary>
        /// A key of 0 lets the database assign one on insert.
        /// </summary>
        [Column(Name = "PassportStatusID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int PassportStatusID { get; set; }

        [Column(Name = "PassportStatusDesc", DbType = "VARCHAR NOT NULL")]
        public string PassportStatusDesc { get; set; }
    }
}
