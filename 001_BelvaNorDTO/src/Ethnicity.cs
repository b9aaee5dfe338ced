using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    /// <summary>
    /// A caste or ethnic group; the regions valid for it are listed in tbl_ethnicity_valid_regions.
    /// </summary>
    [Table(Name = "tbl_ethnicity")]
    public class Ethnicity : BaseDTO
    {
        [Column(Name = "EthnicityID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int EthnicityID { get; set; }

        [Column(Name = "EthnicityName", DbType = "VARCHAR NOT NULL")]
        public string EthnicityName { get; set; }
    }
}
