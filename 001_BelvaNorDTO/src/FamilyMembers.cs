/*
 * Maps tbl_family_members rows through LINQ to SQL, each with an integer key and a member name;
 * the class inherits BaseDTO.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	[Table(Name = "tbl_family_members")]
	public class FamilyMembers : BaseDTO
	{
		[Column(Name = "FamilyMemberID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
		public int FamilyMemberID { get; set; }

		[Column(Name = "FamilyMemberName", DbType = "VARCHAR NOT NULL")]
		public string FamilyMemberName { get; set; }
	}
}
