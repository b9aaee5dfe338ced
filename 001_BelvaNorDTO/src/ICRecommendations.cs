/*
 * Maps tbl_ic_recommendations rows, a key and a description; CreatedBy and UpdatedBy come from
 * BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_ic_recommendations")]
    public class ICRecommendations : BaseDTO
    {
        /// <summary>
        /// DataAccess.GetByKey looks rows up by this column.
        /// </summary>
        [Column(Name = "ICRecommendationID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int ICRecommendationID { get; set; }

        [Column(Name = "ICRecommendationDesc", DbType = "VARCHAR NOT NULL")]
        public string ICRecommendationDesc { get; set; }
    }
}
