/*
 * Stores up to three contact groups for one FLACProfileID, plus stay duration, received date and
 * the support sought. Each group has a name, address, phone and relation. Apart from the two
 * integer keys, every column is VARCHAR NOT NULL. If the table matches that, all fifteen strings
 * must be set before an insert.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	[Table(Name = "tbl_FLAC_death_client_behalf")]
	public class FLACDeathClientBehalf
	{
        [Column(Name = "FLACDeathClientBehalfID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
		public int FLACDeathClientBehalfID { get; set; }

		[Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
		public int FLACProfileID { get; set; }

		/// <summary>
		/// The Dest, Nepal and Receiver suffixes split contacts into fixed column groups rather
		/// than child rows, so adding another contact means adding four columns here.
		/// </summary>
		[Column(Name = "NameDest", DbType = "VARCHAR NOT NULL")]
		public string NameDest { get; set; }

		[Column(Name = "AddressDest", DbType = "VARCHAR NOT NULL")]
		public string AddressDest { get; set; }

		[Column(Name = "PhoneDest", DbType = "VARCHAR NOT NULL")]
		public string PhoneDest { get; set; }

		[Column(Name = "RelationDest", DbType = "VARCHAR NOT NULL")]
		public string RelationDest { get; set; }

		[Column(Name = "NameNepal", DbType = "VARCHAR NOT NULL")]
        public string NameNepal { get; set; }

		[Column(Name = "AddressNepal", DbType = "VARCHAR NOT NULL")]
		public string AddressNepal { get; set; }

		[Column(Name = "PhoneNepal", DbType = "VARCHAR NOT NULL")]
		public string PhoneNepal { get; set; }

		[Column(Name = "RelationNepal", DbType = "VARCHAR NOT NULL")]
		public string RelationNepal { get; set; }

		[Column(Name = "NameReceiver", DbType = "VARCHAR NOT NULL")]
		public string NameReceiver { get; set; }

		[Column(Name = "AddressReceiver", DbType = "VARCHAR NOT NULL")]
		public string AddressReceiver { get; set; }

		[Column(Name = "PhoneReceiver", DbType = "VARCHAR NOT NULL")]
		public string PhoneReceiver { get; set; }

		[Column(Name = "RelationReceiver", DbType = "VARCHAR NOT NULL")]
		public string RelationReceiver { get; set; }

		/// <summary>
		/// The stay duration is free text. A value counted in months cannot be summed or compared
		/// numerically without parsing.
		/// </summary>
		[Column(Name = "VictimStayDuration", DbType = "VARCHAR NOT NULL")]
		public string VictimStayDuration { get; set; }

        [Column(Name = "CaseReceivedDate", DbType = "VARCHAR NOT NULL")]
        public string CaseReceivedDate { get; set; }

        [Column(Name = "SeekingSupportFor", DbType = "VARCHAR NOT NULL")]
        public string SeekingSupportFor { get; set; }
	}
}
