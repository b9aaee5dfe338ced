/*
 * Maps a row of tbl_FLAC_FLPS_case_SC for LINQ to SQL; its columns match FLAC_FLPS_CaseFET apart
 * from UnitOfFET, and each row points at its profile through FLAC_FLPS_ProfileID.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace BelvaNor.DTO
{
    [Table(Name="tbl_FLAC_FLPS_case_SC")]
	public class FLAC_FLPS_CaseSC
	{
		[Column(IsPrimaryKey = true, DbType="INT NOT NULL")]
		public int FLAC_FLPS_CaseSCID { get; set; }
	
		/// <summary>
		/// No Association attribute links this to FLAC_FLPS_Profiles, so queries must join on this
		/// value themselves.
		/// </summary>
		[Column(DbType="INT NOT NULL")]
		public int FLAC_FLPS_ProfileID { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string CaseRegisteredDate { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string RegistrationNumber { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ActionTaken { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string PleadingDates { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string CaseStatus { get; set; }
		/// <summary>
		/// Dates are VARCHAR, so ordering or comparing them in a query compares text, not calendar
		/// dates.
		/// </summary>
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
		/// <summary>
		/// A null left in any of these string properties is sent as NULL and refused by its NOT
		/// NULL column.
		/// </summary>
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
