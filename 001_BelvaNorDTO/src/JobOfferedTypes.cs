/*
 * Maps tbl_job_offered_types rows, a key and a description, plus BaseDTO's CreatedBy and
 * UpdatedBy.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_job_offered_types")]
    public class JobOfferedTypes : BaseDTO
    {
        /// <summary>
        /// A key of 0 lets the database assign one on insert.
        /// </summary>
        [Column(Name = "JobOfferedTypeID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int JobOfferedTypeID { get; set; }

        [Column(Name = "JobOfferedTypeDesc", DbType = "VARCHAR NOT NULL")]
        public string JobOfferedTypeDesc { get; set; }
    }
}
