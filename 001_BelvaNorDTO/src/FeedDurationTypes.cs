/*
 * Maps tbl_feed_duration_types rows through LINQ to SQL, each with an integer key and a
 * description; the class inherits BaseDTO.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	[Table(Name = "tbl_feed_duration_types")]
	public class FeedDurationTypes : BaseDTO
	{
		[Column(Name = "FeedDurationTypeID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
		public int FeedDurationTypeID { get; set; }

		[Column(Name = "FeedDurationTypeDesc", DbType = "VARCHAR NOT NULL")]
		public string FeedDurationTypeDesc { get; set; }
	}
}
