/*
 * Maps tbl_evidences_per_case rows that each link one EvidenceTypeID to one CaseID. Only
 * EvidencesPerCaseID is the key, so the same pair may repeat.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	[Table(Name = "tbl_evidences_per_case")]
	public class EvidencesPerCase
	{
		[Column(Name = "EvidencesPerCaseID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
		public int EvidencesPerCaseID { get; set; }

		[Column(Name = "EvidenceTypeID", DbType = "INT NOT NULL")]
		public int EvidenceTypeID { get; set; }

		[Column(Name = "CaseID", DbType = "INT NOT NULL")]
		public int CaseID { get; set; }
	}
}
