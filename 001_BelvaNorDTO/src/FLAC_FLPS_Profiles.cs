/*
 * Maps the profile table that the other FLAC_FLPS tables refer to by FLAC_FLPS_ProfileID, storing
 * a person's name, gender, location and contact details; it is the only one of them that derives
 * from BaseDTO.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace BelvaNor.DTO
{
    [Table(Name="tbl_FLAC_FLPS_profiles")]
	public class FLAC_FLPS_Profiles : BaseDTO
	{
		[Column(IsPrimaryKey = true, DbType="INT NOT NULL")]
		public int FLAC_FLPS_ProfileID { get; set; }
	
		[Column(DbType="VARCHAR NOT NULL")]
		public string FullName { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string Gender { get; set; }
		/// <summary>
		/// DistrictID and VDCID are integers, unlike Ward and Tole, which are stored as text.
		/// </summary>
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
		public string CaseTemplate { get; set; }
	}
}
