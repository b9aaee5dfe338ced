using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    /// <summary>
    /// A district of Nepal; its VDCs point back to DistrictID.
    /// </summary>
    [Table(Name = "tbl_districts")]
    public class Districts : BaseDTO
    {
        [Column(Name = "DistrictID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int DistrictID { get; set; }

        [Column(Name = "DistrictName", DbType = "VARCHAR NOT NULL")]
        public string DistrictName { get; set; }
    }
}
