/*
 * Maps tbl_BelvaNor_organizations rows, each a key and a name, plus BaseDTO's CreatedBy and
 * UpdatedBy columns.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_BelvaNor_organizations")]
    public class BelvaNorOrganizations : BaseDTO
    {
        /// <summary>
        /// DataAccess uses the column marked IsPrimaryKey for lookups, updates and key assignment.
        /// </summary>
        [Column(Name = "BelvaNorOrganizationID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int BelvaNorOrganizationID { get; set; }

        [Column(Name = "BelvaNorOrganizationName", DbType = "VARCHAR NOT NULL")]
        public string BelvaNorOrganizationName { get; set; }
    }
}
