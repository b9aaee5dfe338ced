/*
 * Maps tbl_job_offer_sources rows, a key and a description, plus BaseDTO's CreatedBy and
 * UpdatedBy.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_job_offer_sources")]
    public class JobOfferSources : BaseDTO
    {
        /// <summary>
        /// A key of 0 lets the database assign one on insert.
        /// </summary>
        [Column(Name = "JobOfferSourceID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int JobOfferSourceID { get; set; }

        [Column(Name = "JobOfferSourceDesc", DbType = "VARCHAR NOT NULL")]
        public string JobOfferSourceDesc { get; set; }
    }
}
