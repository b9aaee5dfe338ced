using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	/// <summary>
	/// Link row for one document type held by one BelvaNor profile; only the surrogate key is unique.
	/// </summary>
	[Table(Name = "tbl_fe_documents_per_BelvaNor_profile")]
	public class FEDocumentsPerBelvaNorProfile
	{
		[Column(Name = "FEDocumentPerBelvaNorProfileID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
		public int FEDocumentPerBelvaNorProfileID { get; set; }

		[Column(Name = "BelvaNorProfileID", DbType = "INT NOT NULL")]
		public int BelvaNorProfileID { get; set; }

		[Column(Name = "DocumentTypeID", DbType = "INT NOT NULL")]
		public int DocumentTypeID { get; set; }
	}
}
