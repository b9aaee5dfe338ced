/*
 * Records the insurance and compensation outcome for one FLACProfileID. Four INT answers sit
 * beside text columns that say when, how, how much and who. LINQ to SQL uses
 * FLACDeathCompensationID, the only key, to find the row on update or delete. Nothing here ties an
 * INT answer to its text details, so the text can be filled even when the answer is 0.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	[Table(Name = "tbl_FLAC_death_compensation")]
	public class FLACDeathCompensation
	{
        [Column(Name = "FLACDeathCompensationID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int FLACDeathCompensationID { get; set; }

        [Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
        public int FLACProfileID { get; set; }

        /// <summary>
        /// An int property that is never set is written as 0, so a new row without this answer
        /// stores 0, not NULL.
        /// </summary>
        [Column(Name = "InsuranceNepalReceived", DbType = "INT NOT NULL")]
        public int InsuranceNepalReceived { get; set; }

        [Column(Name = "InsuranceNepalReceivedWhen", DbType = "VARCHAR NOT NULL")]
        public string InsuranceNepalReceivedWhen { get; set; }

        [Column(Name = "InsuranceDestReceived", DbType = "INT NOT NULL")]
        public int InsuranceDestReceived { get; set; }

        [Column(Name = "InsuranceDestReceivedHowWhom", DbType = "VARCHAR NOT NULL")]
        public string InsuranceDestReceivedHowWhom { get; set; }

        [Column(Name = "InsuranceDestReceivedWhen", DbType = "VARCHAR NOT NULL")]
        public string InsuranceDestReceivedWhen { get; set; }

        [Column(Name = "InsuranceDestStepsTaken", DbType = "VARCHAR NOT NULL")]
        public string InsuranceDestStepsTaken { get; set; }

        [Column(Name = "CompensationReceivedFEPB", DbType = "INT NOT NULL")]
        public int CompensationReceivedFEPB { get; set; }

        /// <summary>
        /// The amount is text, so 900 sorts after 1000, and any totals need each value parsed
        /// first.
        /// </summary>
        [Column(Name = "CompensationReceivedFEPBHowMuch", DbType = "VARCHAR NOT NULL")]
        public string CompensationReceivedFEPBHowMuch { get; set; }

        [Column(Name = "ComepansationReceivedFEPBWhen", DbType = "VARCHAR NOT NULL")]
        public string ComepansationReceivedFEPBWhen { get; set; }

        [Column(Name = "WhoReceivedCompensation", DbType = "VARCHAR NOT NULL")]
        public string WhoReceivedCompensation { get; set; }

        [Column(Name = "CompensationSolved", DbType = "INT NOT NULL")]
        public int CompensationSolved { get; set; }

        /// <summary>
        /// FinalResult is free text kept apart from the CompensationSolved integer. Nothing in this
        /// class keeps the two in agreement.
        /// </summary>
        [Column(Name = "FinalResult", DbType = "VARCHAR NOT NULL")]
        public string FinalResult { get; set; }
	}
}
