/*
 * Maps one row of tbl_FLAC_medical_compensation_information to a LINQ to SQL entity through
 * attribute mapping, so a DataContext can read and write it. Each row points to a case through
 * FLACProfileID, which holds the same integer key as FLACProfiles.FLACProfileID. The mapping
 * declares no Association, so the related profile is never loaded automatically and any join is
 * written by callers. Apart from the two integer keys, every column is declared VARCHAR NOT NULL
 * and exposed as a string, including dates, amounts and validity periods.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    /// <summary>
    /// LINQ to SQL puts this Name string into the SQL it generates. Renaming the class leaves the
    /// mapping intact, but changing this string points the entity at another table.
    /// </summary>
    [Table(Name = "tbl_FLAC_medical_compensation_information")]
    public class FLACMedicalCompensationInformation
    {

        // Id
        [Column(Name = "FLACMedicalCompensationInformationID", DbType = "INT NOT NULL", IsPrimaryKey=true)]
        public int FLACMedicalCompensationInformationID{get; set;}

        /// <summary>
        /// This link to the owning profile row is a plain integer, and a new object starts it at 0
        /// until a caller sets it.
        /// </summary>
        [Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
        public int FLACProfileID{get; set;}

        /// <summary>
        /// NOT NULL in a DbType only shapes schema made by CreateDatabase and the database's own
        /// constraint. These string properties still accept null in C#.
        /// </summary>
        [Column(Name = "MedicalInstituteNepal", DbType = "VARCHAR NOT NULL")]
        public string MedicalInstituteNepal{get; set;}

        [Column(Name = "MedicalNepalCertificateDate", DbType = "VARCHAR NOT NULL")]
        public string MedicalNepalCertificateDate{get; set;}

        [Column(Name = "MedicalNepalCheckupReport", DbType = "VARCHAR NOT NULL")]
        public string MedicalNepalCheckupReport{get; set;}

        [Column(Name = "MedicalNepalTestFailedReason", DbType = "VARCHAR NOT NULL")]
        public string MedicalNepalTestFailedReason{get; set;}

        [Column(Name = "MedicalTestDest", DbType = "VARCHAR NOT NULL")]
        public string MedicalTestDest{get; set;}

        [Column(Name = "MedicalDestTestFailedReason", DbType = "VARCHAR NOT NULL")]
        public string MedicalDestTestFailedReason{get; set;}

        /// <summary>
        /// The ID card, visa and destination insurance groups each repeat the same pattern: a
        /// number or name, an issue date and a validity duration, all held as free text.
        /// </summary>
        [Column(Name = "IDCardNo", DbType = "VARCHAR NOT NULL")]
        public string IDCardNo{get; set;}

        [Column(Name = "IDCardDateOfIssue", DbType = "VARCHAR NOT NULL")]
        public string IDCardDateOfIssue{get; set;}

        [Column(Name = "IDCardDurationOfValidity", DbType = "VARCHAR NOT NULL")]
        public string IDCardDurationOfValidity{get; set;}

        [Column(Name = "VisaNo", DbType = "VARCHAR NOT NULL")]
        public string VisaNo{get; set;}

        [Column(Name = "VisaDateOfIssue", DbType = "VARCHAR NOT NULL")]
        public string VisaDateOfIssue{get; set;}

        [Column(Name = "VisaDurationOfValidity", DbType = "VARCHAR NOT NULL")]
        public string VisaDurationOfValidity{get; set;}

        [Column(Name = "InsuranceDest", DbType = "VARCHAR NOT NULL")]
        public string InsuranceDest{get; set;}

        [Column(Name = "InsuranceDestDateOfIssue", DbType = "VARCHAR NOT NULL")]
        public string InsuranceDestDateOfIssue{get; set;}

        [Column(Name = "InsuranceDestDurationOfValidity", DbType = "VARCHAR NOT NULL")]
        public string InsuranceDestDurationOfValidity{get; set;}

        /// <summary>
        /// Four compensation sources follow, each as an amount, received date and time period
        /// triple: due salary and insurance at destination, then FEPB and insurance at source.
        /// Because amounts are strings, callers must parse them before summing.
        /// </summary>
        [Column(Name = "DueSalaryDestAmount", DbType = "VARCHAR NOT NULL")]
        public string DueSalaryDestAmount{get; set;}

        [Column(Name = "DueSalaryDestReceivedDate", DbType = "VARCHAR NOT NULL")]
        public string DueSalaryDestReceivedDate{get; set;}

        [Column(Name = "DueSalaryDestTimePeriod", DbType = "VARCHAR NOT NULL")]
        public string DueSalaryDestTimePeriod{get; set;}

        [Column(Name = "InsuranceDestAmount", DbType = "VARCHAR NOT NULL")]
        public string InsuranceDestAmount{get; set;}

        [Column(Name = "InsuranceDestReceivedDate", DbType = "VARCHAR NOT NULL")]
        public string InsuranceDestReceivedDate{get; set;}

        [Column(Name = "InsuranceDestTimePeriod", DbType = "VARCHAR NOT NULL")]
        public string InsuranceDestTimePeriod{get; set;}

        [Column(Name = "FEPBSourceAmount", DbType = "VARCHAR NOT NULL")]
        public string FEPBSourceAmount{get; set;}

        [Column(Name = "FEPBSourceReceivedDate", DbType = "VARCHAR NOT NULL")]
        public string FEPBSourceReceivedDate{get; set;}

        [Column(Name = "FEPBSourceTimePeriod", DbType = "VARCHAR NOT NULL")]
        public string FEPBSourceTimePeriod{get; set;}

        [Column(Name = "InsuranceSourceAmount", DbType = "VARCHAR NOT NULL")]
        public string InsuranceSourceAmount{get; set;}

        [Column(Name = "InsuranceSourceReceivedDate", DbType = "VARCHAR NOT NULL")]
        public string InsuranceSourceReceivedDate{get; set;}

        [Column(Name = "InsuranceSourceTimePeriod", DbType = "VARCHAR NOT NULL")]
        public string InsuranceSourceTimePeriod{get; set;}

        /// <summary>
        /// This is a free-text summary that closes the record and sits beside the structured amount
        /// fields without being derived from them.
        /// </summary>
        [Column(Name = "CompensationExplanation", DbType = "VARCHAR NOT NULL")]
        public string CompensationExplanation{get; set;}

    }
}
