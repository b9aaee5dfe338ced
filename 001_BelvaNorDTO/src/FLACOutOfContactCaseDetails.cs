/*
 * Maps one row of tbl_FLAC_out_of_contact_details for LINQ to SQL. The row holds out-of-contact
 * details for a case and is tied to FLACProfiles through FLACProfileID.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_FLAC_out_of_contact_details")]
    public class FLACOutOfContactCaseDetails
    {

        // Id
        [Column(Name = "FLACOutOfContactCaseDetailID", DbType = "INT NOT NULL", IsPrimaryKey=true)]
        public int FLACOutOfContactCaseDetailID{get; set;}

        [Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
        public int FLACProfileID{get; set;}

        
        /// <summary>
        /// The destination country is an integer ID under a different column name from
        /// FLACProfiles.DestinationCountryID. Nothing here keeps the two in step.
        /// </summary>
        [Column(Name = "CountryOfDestination", DbType = "INT NOT NULL")]
        public int CountryOfDestination{get; set;}

        [Column(Name = "SuffererStayDuration", DbType = "VARCHAR NOT NULL")]
        public string SuffererStayDuration{get; set;}

        [Column(Name = "StayAbroad", DbType = "VARCHAR NOT NULL")]
        public string StayAbroad{get; set;}

        [Column(Name = "EmployerDetails", DbType = "VARCHAR NOT NULL")]
        public string EmployerDetails{get; set;}

        [Column(Name = "OutOfContactDetails", DbType = "VARCHAR NOT NULL")]
        public string OutOfContactDetails{get; set;}

        /// <summary>
        /// Both the remittance date and the amount are text, so SQL cannot compare or sum them
        /// without conversion.
        /// </summary>
        [Column(Name = "LastTimeSendMoney", DbType = "VARCHAR NOT NULL")]
        public string LastTimeSendMoney{get; set;}

        [Column(Name = "AmountOfMoneySent", DbType = "VARCHAR NOT NULL")]
        public string AmountOfMoneySent{get; set;}

        [Column(Name = "PersonDisappearanceDetails", DbType = "VARCHAR NOT NULL")]
        public string PersonDisappearanceDetails{get; set;}
    }
}
