/*
 * Maps a case row of tbl_FLAC_FLPS_case_FET to an object for LINQ to SQL, with Table and Column
 * attributes tying each property to a column. Each row points at its profile through
 * FLAC_FLPS_ProfileID, and every case field, including dates and compensation, is held as text.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace BelvaNor.DTO
{
    [Table(Name="tbl_FLAC_FLPS_case_FET")]
	public class FLAC_FLPS_CaseFET
	{
		/// <summary>
		/// No IsDbGenerated is set, so LINQ to SQL inserts whatever value this property holds,
		/// which is 0 if it was never assigned.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType="INT NOT NULL")]
		public int FLAC_FLPS_CaseFETID { get; set; }
	
		[Column(DbType="INT NOT NULL")]
		public int FLAC_FLPS_ProfileID { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string CaseRegisteredDate { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string RegistrationNumber { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string UnitOfFET { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ActionTaken { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string PleadingDates { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string CaseStatus { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string DateOfDecision { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ClosedResults { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string UnsuccessReasonGiven { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string CompensationDecided { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ActualCompensationReceived { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string FinedToOpponent { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ImprisonmentToOpponent { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string SuccessMonth { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string SuccessYear { get; set; }
	}
}
