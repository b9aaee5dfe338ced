/*
 * Maps one destination-history row of tbl_FLAC_shelter_q_related_destination for LINQ to SQL. It
 * is linked to FLACShelterProfiles by FLACShelterProfileID, and its country is an integer ID, as
 * in FLACProfiles.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_FLAC_shelter_q_related_destination")]
    public class FLACShelterQRelatedDestination
    {

        // Id
        [Column(Name = "FLACShelterQRelatedDestinationID", DbType = "INT NOT NULL", IsPrimaryKey=true)]
        public int FLACShelterQRelatedDestinationID{get; set;}

        
        [Column(Name = "FLACShelterProfileID", DbType = "INT NOT NULL")]
        public int FLACShelterProfileID{get; set;}

        [Column(Name = "DestinationCountryID", DbType = "INT NOT NULL")]
        public int DestinationCountryID{get; set;}

        [Column(Name = "ArrivedInDestinationCountry", DbType = "VARCHAR NOT NULL")]
        public string ArrivedInDestinationCountry{get; set;}

        [Column(Name = "CountryStayDuration", DbType = "VARCHAR NOT NULL")]
        public string CountryStayDuration{get; set;}

        [Column(Name = "EmployerDetails", DbType = "VARCHAR NOT NULL")]
        public string EmployerDetails{get; set;}

        [Column(Name = "DateOfArrivalNepal", DbType = "VARCHAR NOT NULL")]
        public string DateOfArrivalNepal{get; set;}

        /// <summary>
        /// StillInTheCountry, DestinationStatusBeforeReturnDocumented and StatusHadPassport are
        /// integers, while the arrival dates and stay durations around them are text.
        /// </summary>
        [Column(Name = "StillInTheCountry", DbType = "INT NOT NULL")]
        public int StillInTheCountry{get; set;}

        [Column(Name = "DestinationStatusBeforeReturnDocumented", DbType = "INT NOT NULL")]
        public int DestinationStatusBeforeReturnDocumented{get; set;}

        [Column(Name = "StatusHadPassport", DbType = "INT NOT NULL")]
        public int StatusHadPassport{get; set;}

        /// <summary>
        /// TotalYearsSpent is text and is not computed from the stay or arrival fields, so it can
        /// differ from them.
        /// </summary>
        [Column(Name = "TotalYearsSpent", DbType = "VARCHAR NOT NULL")]
        public string TotalYearsSpent{get; set;}

    }
}
