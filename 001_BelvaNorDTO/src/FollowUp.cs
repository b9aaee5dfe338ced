/*
 * Maps tbl_follow_up for LINQ to SQL, deriving from BaseDTO.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace BelvaNor.DTO
{
    [Table(Name="tbl_follow_up")]
	public class FollowUp : BaseDTO
	{
		[Column(IsPrimaryKey = true, DbType="INT NOT NULL")]
		public int FollowUpID { get; set; }
	
		[Column(DbType="VARCHAR NOT NULL")]
		public string FollowUpDesc { get; set; }
		
		/// <summary>
		/// Nullable, so NULL in the column reads back as null.
		/// </summary>
		[Column(DbType="INT")]
		public int? Status { get; set; }
	}
}
