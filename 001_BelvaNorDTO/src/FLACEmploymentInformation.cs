/*
 * Captures the employment record for one FLACProfileID: the company, the contract and wage terms
 * as agreed in Nepal and as found in the destination country, non-payment, complaints, dismissal,
 * migration status and insurance. The Nepal and destination terms use parallel properties.
 * Comparing them means pairing fields by name, for example NepalBasicWages with
 * DestinationBasicWages. Yes-or-no style answers are INT columns that read 0 when unset. Every
 * wage, hour, amount and date is VARCHAR text, so numeric work needs parsing first.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
	[Table(Name = "tbl_FLAC_employment_information")]
	public class FLACEmploymentInformation
	{
        /// <summary>
        /// The key property is EmploymentInformationID, without the FLAC prefix the sibling tables
        /// use. Code that looks up keys by name must use this exact spelling.
        /// </summary>
        [Column(Name = "EmploymentInformationID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int EmploymentInformationID { get; set; }

		[Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
        public int FLACProfileID { get; set; }

        [Column(Name = "CompanyName", DbType = "VARCHAR NOT NULL")]
        public string CompanyName { get; set; }

        [Column(Name = "CompanyAddress", DbType = "VARCHAR NOT NULL")]
        public string CompanyAddress { get; set; }

        [Column(Name = "CompanyPhoneNumber", DbType = "VARCHAR NOT NULL")]
        public string CompanyPhoneNumber { get; set; }

        [Column(Name = "CompanyFaxNumber", DbType = "VARCHAR NOT NULL")]
        public string CompanyFaxNumber { get; set; }

        /// <summary>
        /// WorkingEnvironment is a single free-text column with no fixed set of values.
        /// </summary>
        [Column(Name = "WorkingEnvironment", DbType = "VARCHAR NOT NULL")]
        public string WorkingEnvironment { get; set; }

        //WageCondition In Nepal
        [Column(Name = "ContractSignedDestinationCountry", DbType = "INT NOT NULL")]
        public int ContractSignedDestinationCountry { get; set; }

        /// <summary>
        /// The two contract flags are independent ints. A worker may have 1 in one and 0 in the
        /// other, and both default to 0.
        /// </summary>
        [Column(Name = "ContractSignedNepal", DbType = "INT NOT NULL")]
        public int ContractSignedNepal { get; set; }

        [Column(Name = "NepalJobPosition", DbType = "VARCHAR NOT NULL")]
        public string NepalJobPosition { get; set; }

        /// <summary>
        /// Wages and overtime are strings. Comparing "800" with "1200" as text ranks "800" higher,
        /// so parse them before comparing with the destination values.
        /// </summary>
        [Column(Name = "NepalBasicWages", DbType = "VARCHAR NOT NULL")]
        public string NepalBasicWages { get; set; }

        [Column(Name = "NepalOvertimeWages", DbType = "VARCHAR NOT NULL")]
        public string NepalOvertimeWages { get; set; }

        /// <summary>
        /// The hours and days-per-week fields are text. A value such as "8" must be parsed before
        /// multiplying by days to get a weekly figure.
        /// </summary>
        [Column(Name = "NepalBasicWorkingHours", DbType = "VARCHAR NOT NULL")]
        public string NepalBasicWorkingHours { get; set; }

        [Column(Name = "NepalRestWorkingHours", DbType = "VARCHAR NOT NULL")]
        public string NepalRestWorkingHours { get; set; }

        [Column(Name = "NepalWorkingDaysPerWeek", DbType = "VARCHAR NOT NULL")]
        public string NepalWorkingDaysPerWeek { get; set; }

        //WageCondition Destination Country
        [Column(Name = "DestinationJobPosition", DbType = "VARCHAR NOT NULL")]
        public string DestinationJobPosition { get; set; }

        /// <summary>
        /// Destination wage fields mirror the Nepal ones one for one. A change to one side's
        /// columns needs a matching change on the other to keep the comparison pairs intact.
        /// </summary>
        [Column(Name = "DestinationBasicWages", DbType = "VARCHAR NOT NULL")]
        public string DestinationBasicWages { get; set; }

        [Column(Name = "DestinationOvertimeWages", DbType = "VARCHAR NOT NULL")]
        public string DestinationOvertimeWages { get; set; }

        [Column(Name = "DestinationBasicWorkingHours", DbType = "VARCHAR NOT NULL")]
        public string DestinationBasicWorkingHours { get; set; }

        [Column(Name = "DestinationRestWorkingHours", DbType = "VARCHAR NOT NULL")]
        public string DestinationRestWorkingHours { get; set; }

        [Column(Name = "DestinationWorkingDaysPerWeek", DbType = "VARCHAR NOT NULL")]
        public string DestinationWorkingDaysPerWeek { get; set; }

        //NonPayment
        [Column(Name = "PaymentMode", DbType = "VARCHAR NOT NULL")]
        public string PaymentMode { get; set; }

        /// <summary>
        /// PaymentModeOther holds the free-text mode used alongside PaymentMode. It is a separate
        /// NOT NULL column, so it needs a value even when PaymentMode alone is enough.
        /// </summary>
        [Column(Name = "PaymentModeOther", DbType = "VARCHAR NOT NULL")]
        public string PaymentModeOther { get; set; }

        /// <summary>
        /// The unpaid amount and months are both text. Working out a monthly shortfall, for example
        /// 3000 over 3 months giving 1000, needs both parsed.
        /// </summary>
        [Column(Name = "UnpaidAmount", DbType = "VARCHAR NOT NULL")]
        public string UnpaidAmount { get; set; }

        [Column(Name = "UnpaidMonths", DbType = "VARCHAR NOT NULL")]
        public string UnpaidMonths { get; set; }

        //NonPayment End
        [Column(Name = "ComplainedNonPayment", DbType = "INT NOT NULL")]
        public int ComplainedNonPayment { get; set; }

        /// <summary>
        /// Each complaint INT is followed by a text column for the reaction. They are written
        /// separately, so a reaction can be stored while the flag stays at 0.
        /// </summary>
        [Column(Name = "NonPaymentComplainReaction", DbType = "VARCHAR NOT NULL")]
        public string NonPaymentComplainReaction { get; set; }

        [Column(Name = "ComplainedContractDifference", DbType = "INT NOT NULL")]
        public int ComplainedContractDifference { get; set; }

        [Column(Name = "DifferenceContractComplainReaction", DbType = "VARCHAR NOT NULL")]
        public string DifferenceContractComplainReaction { get; set; }

        /// <summary>
        /// When the worker wanted to leave and how the employer reacted are both free text. No date
        /// type is involved.
        /// </summary>
        [Column(Name = "WhenWantedToLeave", DbType = "VARCHAR NOT NULL")]
        public string WhenWantedToLeave { get; set; }

        [Column(Name = "EmployerReact", DbType = "VARCHAR NOT NULL")]
        public string EmployerReact { get; set; }

        //Employer Dismissal
        [Column(Name = "WhenDismiss", DbType = "VARCHAR NOT NULL")]
        public string WhenDismiss { get; set; }

        /// <summary>
        /// The reason and circumstances are separate free-text columns, apart from the time of
        /// dismissal stored under WhenDismiss.
        /// </summary>
        [Column(Name = "DismissalReason", DbType = "VARCHAR NOT NULL")]
        public string DismissalReason { get; set; }

        [Column(Name = "DismissalCircumstances", DbType = "VARCHAR NOT NULL")]
        public string DismissalCircumstances { get; set; }

        /// <summary>
        /// The migration status for Nepal and for the destination are separate ints. The mapping
        /// does not fix their ranges, and 0 is what an unset property writes.
        /// </summary>
        [Column(Name = "NepalMigrationStatus", DbType = "INT NOT NULL")]
        public int NepalMigrationStatus { get; set; }

        [Column(Name = "DestinationMigrationStatus", DbType = "INT NOT NULL")]
        public int DestinationMigrationStatus { get; set; }

        /// <summary>
        /// The DestinationInsurance int sits beside three text columns for company, issue date and
        /// duration. All three are NOT NULL, so they need values even when DestinationInsurance is
        /// 0.
        /// </summary>
        [Column(Name = "DestinationInsurance", DbType = "INT NOT NULL")]
        public int DestinationInsurance { get; set; }

        [Column(Name = "DestInsuranceCompany", DbType = "VARCHAR NOT NULL")]
        public string DestInsuranceCompany { get; set; }

        [Column(Name = "DestInsuranceIssuedDate", DbType = "VARCHAR NOT NULL")]
        public string DestInsuranceIssuedDate { get; set; }

        [Column(Name = "DestInsuranceDuration", DbType = "VARCHAR NOT NULL")]
        public string DestInsuranceDuration { get; set; }

        /// <summary>
        /// HowContractDifferentFromSigned is free text. It is not derived from the wage or hour
        /// fields above.
        /// </summary>
        [Column(Name = "HowContractDifferentFromSigned", DbType = "VARCHAR NOT NULL")]
        public string HowContractDifferentFromSigned { get; set; }

        /// <summary>
        /// Whether a copy of the destination contract exists is an int that defaults to 0.
        /// </summary>
        [Column(Name = "CopyOfContractSignedDest", DbType = "INT NOT NULL")]
        public int CopyOfContractSignedDest { get; set; }

        /// <summary>
        /// Monthly totals are stored as their own text columns. Nothing in this class computes them
        /// from the basic and overtime wages, so they can disagree.
        /// </summary>
        [Column(Name = "NepalTotalMonthlySalary", DbType = "VARCHAR NOT NULL")]
        public string NepalTotalMonthlySalary { get; set; }

        [Column(Name = "DestinationTotalMonthlySalary", DbType = "VARCHAR NOT NULL")]
        public string DestinationTotalMonthlySalary { get; set; }
	}
}
