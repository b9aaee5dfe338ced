/*
 * Maps a row of tbl_FLAC_FLPS_remedies for LINQ to SQL, recording for one profile an action taken,
 * its registration, follow-up, status, decision and outcome values such as compensation, rescue
 * and arrival. Every field besides the two integer keys is text, including dates and amounts.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace BelvaNor.DTO
{
    [Table(Name="tbl_FLAC_FLPS_remedies")]
	public class FLAC_FLPS_Remedies
	{
		/// <summary>
		/// LINQ to SQL includes this value in the insert because the key is not marked as
		/// generated.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType="INT NOT NULL")]
		public int FLAC_FLPS_RemediesID { get; set; }
	
		[Column(DbType="INT NOT NULL")]
		public int FLAC_FLPS_ProfileID { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ActionTaken { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string CaseRegisteredDate { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string RegistrationNumber { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string FollowupDate { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string FollowupServices { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string CaseStatus { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string DateOfDecision { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ClosedResults { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string UnsuccessReasonGiven { get; set; }
		/// <summary>
		/// Amounts are strings, so summing them needs parsing first.
		/// </summary>
		[Column(DbType="VARCHAR NOT NULL")]
		public string CompensationAmountToVictim { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string FinedToOpponent { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string PassportReturned { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string VictimRescued { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string DateOfArrival { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ProvidedJobAccordingToContact { get; set; }
	}
}
