/*
 * Holds one contact per row for a FLACProfileID (name, address, phone, relation), plus when the
 * case came in and where it was referred from. FLACProfileID is not a key, so the mapping allows
 * several rows for one profile.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	[Table(Name = "tbl_FLAC_client_behalf")]
	public class FLACClientBehalf
	{
        [Column(Name = "FLACClientBehalfID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
		public int FLACClientBehalfID { get; set; }

		[Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
        public int FLACProfileID { get; set; }

        [Column(Name = "Name", DbType = "VARCHAR NOT NULL")]
        public string Name { get; set; }

        [Column(Name = "Address", DbType = "VARCHAR NOT NULL")]
        public string Address { get; set; }

        [Column(Name = "Phone", DbType = "VARCHAR NOT NULL")]
        public string Phone { get; set; }

        [Column(Name = "Relation", DbType = "VARCHAR NOT NULL")]
        public string Relation { get; set; }

        /// <summary>
        /// The received date is a VARCHAR string, not a date type, so comparing or sorting it goes
        /// character by character; date arithmetic needs parsing first.
        /// </summary>
        [Column(Name = "CaseReceivedDate", DbType = "VARCHAR NOT NULL")]
        public string CaseReceivedDate { get; set; }

        [Column(Name = "FromWhereCaseReferred", DbType = "VARCHAR NOT NULL")]
        public string FromWhereCaseReferred { get; set; }

        [Column(Name = "FromWhereCaseReferredOther", DbType = "VARCHAR NOT NULL")]
        public string FromWhereCaseReferredOther { get; set; }
	}
}
