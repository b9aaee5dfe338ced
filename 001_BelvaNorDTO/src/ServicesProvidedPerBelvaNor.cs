/*
 * Maps tbl_services_provided_per_BelvaNor rows by key, plus CreatedBy and UpdatedBy from BaseDTO.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_services_provided_per_BelvaNor")]
    public class ServicesProvidedPerBelvaNor : BaseDTO
    {
        /// <summary>
        /// The key column is ServiceProvidedPerSaMIID.
        /// </summary>
        [Column(Name = "ServiceProvidedPerSaMIID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int ServiceProvidedPerSaMIID { get; set; }
    }
}
