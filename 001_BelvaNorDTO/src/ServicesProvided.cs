/*
 * Maps tbl_services_provided rows, each a key and a description, plus BaseDTO's CreatedBy and
 * UpdatedBy.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_services_provided")]
    public class ServicesProvided : BaseDTO
    {
        /// <summary>
        /// DataAccess.GetByKey and Update find rows by this column.
        /// </summary>
        [Column(Name = "ServiceProvidedID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int ServiceProvidedID { get; set; }

        [Column(Name = "ServiceProvidedDesc", DbType = "VARCHAR NOT NULL")]
        public string ServiceProvidedDesc { get; set; }
    }
}
