using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    /// <summary>
    /// A user of the site and of the Sync service. UserTypeID names a row of tbl_user_types;
    /// CaseTypes lists the case-type keys (comma separated) the user may see.
    /// </summary>
    [Table(Name = "tbl_users")]
    public class Users : BaseDTO
    {
        [Column(Name = "UserID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int UserID { get; set; }

        [Column(Name = "UserName", DbType = "VARCHAR NOT NULL")]
        public string UserName { get; set; }

        [Column(Name = "Password", DbType = "VARCHAR NOT NULL")]
        public string Password { get; set; }

        [Column(Name = "BelvaNorOrganizationID", DbType = "INT NOT NULL")]
        public int BelvaNorOrganizationID { get; set; }

        [Column(Name = "UserTypeID", DbType = "INT NOT NULL")]
        public int UserTypeID { get; set; }

        [Column(Name = "CaseTypes", DbType = "VARCHAR")]
        public string CaseTypes { get; set; }
    }
}
