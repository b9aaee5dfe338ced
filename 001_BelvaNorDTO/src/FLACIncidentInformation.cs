using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	/// <summary>
	/// Describes a non-death incident for one FLACProfileID: date, place, country, nature, details,
	/// the circumstances before it and witnesses. It also holds a group of JD columns with a
	/// facility's name and address, a number, a since-date and the support sought. Apart from the
	/// two integer keys, every column is VARCHAR NOT NULL.
	/// </summary>
	[Table(Name = "tbl_FLAC_incident_information")]
	public class FLACIncidentInformation
	{
		[Column(Name = "FLACIncidentInformationID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
		public int FLACIncidentInformationID { get; set; }

		[Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
		public int FLACProfileID { get; set; }

		[Column(Name = "DateOfIncident", DbType = "VARCHAR NOT NULL")]
		public string DateOfIncident { get; set; }

		[Column(Name = "PlaceOfIncident", DbType = "VARCHAR NOT NULL")]
		public string PlaceOfIncident { get; set; }

		[Column(Name = "ProblemFacedDetails", DbType = "VARCHAR NOT NULL")]
		public string ProblemFacedDetails { get; set; }

		[Column(Name = "IncidentDetails", DbType = "VARCHAR NOT NULL")]
		public string IncidentDetails { get; set; }

		[Column(Name = "SituationCircumstancesBeforeIncident", DbType = "VARCHAR NOT NULL")]
		public string SituationCircumstancesBeforeIncident { get; set; }

		/// <summary>
		/// IncidentWitness is one text column, so any number of witnesses share a single string.
		/// </summary>
		[Column(Name = "IncidentWitness", DbType = "VARCHAR NOT NULL")]
		public string IncidentWitness { get; set; }

		/// <summary>
		/// The JD-related columns are plain strings with no flag saying whether they apply. Rows
		/// they do not concern still need values if the table enforces NOT NULL.
		/// </summary>
		[Column(Name = "NameAddressJailDeportationCenter", DbType = "VARCHAR NOT NULL")]
		public string NameAddressJailDeportationCenter { get; set; }

		[Column(Name = "JDBodyNumber", DbType = "VARCHAR NOT NULL")]
		public string JDBodyNumber { get; set; }

		[Column(Name = "JailedDeportationCenterSince", DbType = "VARCHAR NOT NULL")]
		public string JailedDeportationCenterSince { get; set; }

        [Column(Name = "JDSeekingSupportFor", DbType = "VARCHAR NOT NULL")]
        public string JDSeekingSupportFor { get; set; }

        /// <summary>
        /// The country and nature of the case are free text, as in the death-incident table, so
        /// grouping across the two tables relies on matching spellings.
        /// </summary>
        [Column(Name = "CountryOfIncident", DbType = "VARCHAR NOT NULL")]
        public string CountryOfIncident { get; set; }

        [Column(Name = "NatureOfCases", DbType = "VARCHAR NOT NULL")]
        public string NatureOfCases { get; set; }
	}
}
