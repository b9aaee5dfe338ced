using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    /// <summary>
    /// A kind of user; the name "ADMIN" marks an administrator, who sees every case type.
    /// </summary>
    [Table(Name = "tbl_user_types")]
    public class UserTypes : BaseDTO
    {
        [Column(Name = "UserTypeID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int UserTypeID { get; set; }

        [Column(Name = "UserTypeName", DbType = "VARCHAR NOT NULL")]
        public string UserTypeName { get; set; }
    }
}
