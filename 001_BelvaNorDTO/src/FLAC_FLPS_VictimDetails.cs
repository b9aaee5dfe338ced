/*
 * Maps a victim row of tbl_FLAC_FLPS_victim_details for LINQ to SQL, tied to a profile by
 * FLAC_FLPS_ProfileID and holding identity, location, contact, case intake and departure fields.
 * EthnicityID, DistrictID, VDCID and LegalStatus are plain integers with no mapped association, so
 * related rows must be joined by hand.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace BelvaNor.DTO
{
    [Table(Name="tbl_FLAC_FLPS_victim_details")]
	public class FLAC_FLPS_VictimDetails
	{
		[Column(IsPrimaryKey = true, DbType="INT NOT NULL")]
		public int FLAC_FLPS_VictimDetailID { get; set; }
	
		[Column(DbType="INT NOT NULL")]
		public int FLAC_FLPS_ProfileID { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string Name { get; set; }
		/// <summary>
		/// Age is text, so numeric filters on it need conversion.
		/// </summary>
		[Column(DbType="VARCHAR NOT NULL")]
		public string Age { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string PassportNumber { get; set; }
		[Column(DbType="INT NOT NULL")]
		public int EthnicityID { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string Gender { get; set; }
		[Column(DbType="INT NOT NULL")]
		public int DistrictID { get; set; }
		[Column(DbType="INT NOT NULL")]
		public int VDCID { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string Ward { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string Tole { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ContactNumber1 { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ContactNumber2 { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string EmailID { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string CaseIdentificationNumber { get; set; }
		/// <summary>
		/// Like the other dates here, this is held as VARCHAR.
		/// </summary>
		[Column(DbType="VARCHAR NOT NULL")]
		public string CaseReceivedDate { get; set; }
		/// <summary>
		/// This is a non-nullable int, so an unset value is written as 0 rather than NULL.
		/// </summary>
		[Column(DbType="INT NOT NULL")]
		public int LegalStatus { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string DepartureDate { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string DepartureRoute { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string DepartureRouteOther { get; set; }
	}
}
