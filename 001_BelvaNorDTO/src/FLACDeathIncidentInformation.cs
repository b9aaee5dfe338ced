/*
 * Describes a death incident for one FLACProfileID: date, place, country, nature, details and one
 * witness, plus last contact and money sent. Three INT columns record medical history, first
 * contact abroad and whether a post-mortem was done. All other columns are VARCHAR NOT NULL
 * strings.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	[Table(Name = "tbl_FLAC_death_incident_information")]
	public class FLACDeathIncidentInformation
	{
        [Column(Name = "FLACDeathIncidentInformationID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
		public int FLACDeathIncidentInformationID { get; set; }

		[Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
		public int FLACProfileID { get; set; }

        /// <summary>
        /// Both the date and the place are text. An incident date cannot be range-filtered in the
        /// database without converting it.
        /// </summary>
        [Column(Name = "DateOfIncident", DbType = "VARCHAR NOT NULL")]
		public string DateOfIncident { get; set; }

		[Column(Name = "PlaceOfIncident", DbType = "VARCHAR NOT NULL")]
		public string PlaceOfIncident { get; set; }

		[Column(Name = "ProblemFacedDetails", DbType = "VARCHAR NOT NULL")]
		public string ProblemFacedDetails { get; set; }

		[Column(Name = "IncidentDetails", DbType = "VARCHAR NOT NULL")]
		public string IncidentDetails { get; set; }

		/// <summary>
		/// There is room for only one witness: name, phone and relation each sit in a single
		/// column.
		/// </summary>
		[Column(Name = "WitnessName", DbType = "VARCHAR NOT NULL")]
		public string WitnessName { get; set; }

		[Column(Name = "WitnessPhone", DbType = "VARCHAR NOT NULL")]
		public string WitnessPhone { get; set; }

		[Column(Name = "WitnessRelation", DbType = "VARCHAR NOT NULL")]
		public string WitnessRelation { get; set; }

		[Column(Name = "MedicalHistoryBeforeDeath", DbType = "INT NOT NULL")]
		public int MedicalHistoryBeforeDeath { get; set; }

		[Column(Name = "PersonLastTimeContact", DbType = "VARCHAR NOT NULL")]
		public string PersonLastTimeContact { get; set; }

		[Column(Name = "PersonLastTimeSendMoney", DbType = "VARCHAR NOT NULL")]
		public string PersonLastTimeSendMoney { get; set; }

		/// <summary>
		/// The total sent is text. Adding up amounts across rows, for example "500" and "1500",
		/// means parsing each value into a number.
		/// </summary>
		[Column(Name = "TotalAmountSent", DbType = "VARCHAR NOT NULL")]
		public string TotalAmountSent { get; set; }

		[Column(Name = "FirstContactAbroad", DbType = "INT NOT NULL")]
		public int FirstContactAbroad { get; set; }

		/// <summary>
		/// PostMortemDone is an int that defaults to 0 when left unset. PostMortemDoneBy is a
		/// separate string that still needs a value for the NOT NULL column even when
		/// PostMortemDone is 0.
		/// </summary>
		[Column(Name = "PostMortemDone", DbType = "INT NOT NULL")]
		public int PostMortemDone { get; set; }

		[Column(Name = "PostMortemDoneBy", DbType = "VARCHAR NOT NULL")]
		public string PostMortemDoneBy { get; set; }

        /// <summary>
        /// The country and nature of the case are free text, so the same country spelled two ways
        /// counts as two values in a group-by.
        /// </summary>
        [Column(Name = "CountryOfIncident", DbType = "VARCHAR NOT NULL")]
        public string CountryOfIncident { get; set; }

        [Column(Name = "NatureOfCases", DbType = "VARCHAR NOT NULL")]
        public string NatureOfCases { get; set; }
	}
}
