/*
 * Maps each row of tbl_evidence_types to an EvidenceTypes object through LINQ to SQL attributes:
 * an integer key, a description and an integer Status.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	[Table(Name = "tbl_evidence_types")]
	public class EvidenceTypes : BaseDTO
	{
		[Column(Name = "EvidenceTypeID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
		public int EvidenceTypeID { get; set; }

		[Column(Name = "EvidenceTypeDesc", DbType = "VARCHAR NOT NULL")]
		public string EvidenceTypeDesc { get; set; }

		[Column(Name = "Status", DbType = "INT")]
		public int Status { get; set; }
	}
}
