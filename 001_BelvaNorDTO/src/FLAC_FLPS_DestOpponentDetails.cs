/*
 * Maps a row of tbl_FLAC_FLPS_dest_opponent_details for LINQ to SQL, holding an employer's and a
 * company's name, address parts and contact number for the profile given by FLAC_FLPS_ProfileID.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace BelvaNor.DTO
{
    [Table(Name="tbl_FLAC_FLPS_dest_opponent_details")]
	public class FLAC_FLPS_DestOpponentDetails
	{
		/// <summary>
		/// The caller sets this before insert, since the key is not marked as database-generated.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType="INT NOT NULL")]
		public int FLAC_FLPS_DestOpponentDetailID { get; set; }
	
		[Column(DbType="INT NOT NULL")]
		public int FLAC_FLPS_ProfileID { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string NatureOfEmployer { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string NameOfEmployer { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string StateProvinceEmployer { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string CityEmployer { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string StreetEmployer { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string HouseNoEmployer { get; set; }
		/// <summary>
		/// Contact numbers are text, so leading zeros and symbols such as a plus sign are kept as
		/// entered.
		/// </summary>
		[Column(DbType="VARCHAR NOT NULL")]
		public string ContactNumberEmployer { get; set; }
		/// <summary>
		/// The company fields repeat the employer address layout as a second, separate set of
		/// columns.
		/// </summary>
		[Column(DbType="VARCHAR NOT NULL")]
		public string NameOfCompany { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string StateProvinceCompany { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string CityCompany { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string StreetCompany { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string HouseNoCompany { get; set; }
		[Column(DbType="VARCHAR NOT NULL")]
		public string ContactNumberCompany { get; set; }
	}
}
