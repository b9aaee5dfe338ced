/*
 * Records, for one FLACProfileID, which organisation was contacted and the steps taken. Three INT
 * columns hold the complaint, steps and transport-cost answers. One VARCHAR column per party
 * records what was done with that party. The per-party columns are fixed, so adding a new party
 * means adding a new column and property.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	[Table(Name = "tbl_FLAC_death_steps_taken")]
	public class FLACDeathStepsTaken
	{
		[Column(Name = "FLACDeathStepsTakenID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
		public int FLACDeathStepsTakenID { get; set; }

		[Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
		public int FLACProfileID { get; set; }

		[Column(Name = "ContactedOrganization", DbType = "VARCHAR NOT NULL")]
		public string ContactedOrganization { get; set; }

		/// <summary>
		/// An int complaint flag that is left unset is stored as 0.
		/// </summary>
		[Column(Name = "ComplainFiledAgainstOffender", DbType = "INT NOT NULL")]
		public int ComplainFiledAgainstOffender { get; set; }

		/// <summary>
		/// StepsTaken is a single integer, while the detail for each party lives in the With...
		/// strings below. Nothing in this class links the number to which of those strings are
		/// filled.
		/// </summary>
		[Column(Name = "StepsTaken", DbType = "INT NOT NULL")]
		public int StepsTaken { get; set; }

		[Column(Name = "OtherSupportReactionDetail", DbType = "VARCHAR NOT NULL")]
		public string OtherSupportReactionDetail { get; set; }

		[Column(Name = "PersonFamilyRequest", DbType = "VARCHAR NOT NULL")]
		public string PersonFamilyRequest { get; set; }

		[Column(Name = "ICCSuportDetail", DbType = "VARCHAR NOT NULL")]
		public string ICCSuportDetail { get; set; }

		/// <summary>
		/// Each With... property maps one-to-one to a column of the same name. Renaming a property
		/// without changing its Column Name leaves the database column as it is.
		/// </summary>
		[Column(Name = "WithEmbassy", DbType = "VARCHAR NOT NULL")]
        public string WithEmbassy { get; set; }

		[Column(Name = "WithMoFA", DbType = "VARCHAR NOT NULL")]
        public string WithMoFA { get; set; }

		[Column(Name = "WithConsularDepartment", DbType = "VARCHAR NOT NULL")]
        public string WithConsularDepartment { get; set; }

		[Column(Name = "WithEmployer", DbType = "VARCHAR NOT NULL")]
        public string WithEmployer { get; set; }

		[Column(Name = "WithInsuranceCompanyNepal", DbType = "VARCHAR NOT NULL")]
        public string WithInsuranceCompanyNepal { get; set; }

		[Column(Name = "WithInsuranceCompanyDest", DbType = "VARCHAR NOT NULL")]
        public string WithInsuranceCompanyDest { get; set; }

		[Column(Name = "WithFEPB", DbType = "VARCHAR NOT NULL")]
        public string WithFEPB { get; set; }

		[Column(Name = "WithOthers", DbType = "VARCHAR NOT NULL")]
        public string WithOthers { get; set; }

		/// <summary>
		/// FEPBProvidedTransportationCost is an INT, unlike the text amounts in other tables.
		/// Summing it in a query needs no parsing.
		/// </summary>
		[Column(Name = "FEPBProvidedTransportationCost", DbType = "INT NOT NULL")]
        public int FEPBProvidedTransportationCost { get; set; }
	}
}
