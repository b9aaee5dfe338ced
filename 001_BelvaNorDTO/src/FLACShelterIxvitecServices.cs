/*
 * Maps one row of tbl_FLAC_shelter_ixvitec_services for LINQ to SQL. The row describes services
 * given during a shelter stay and is tied to FLACShelterProfiles by FLACShelterProfileID. The
 * columns fall into groups by position and prefix: intake and referral, health checkup and
 * treatment, paralegal work, compensation, and the PS-prefixed session fields. Only the key, the
 * profile link and CompensationReceived are integers. Every other column, including dates and
 * counts, is text.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_FLAC_shelter_ixvitec_services")]
    public class FLACShelterIxvitecServices
    {
        [Column(Name = "FLACShelterIxvitecServiceID", DbType = "INT NOT NULL", IsPrimaryKey=true)]
        public int FLACShelterIxvitecServiceID{get; set;}

        
        [Column(Name = "FLACShelterProfileID", DbType = "INT NOT NULL")]
        public int FLACShelterProfileID{get; set;}

        [Column(Name = "CaseReceivedDate", DbType = "VARCHAR NOT NULL")]
        public string CaseReceivedDate{get; set;}

        [Column(Name = "WhereCaseReferred", DbType = "VARCHAR NOT NULL")]
        public string WhereCaseReferred{get; set;}

        /// <summary>
        /// DaysStayAtShelter is text, so a 12-day stay arrives as "12" and must be parsed before
        /// arithmetic. As strings, "12" also sorts before "9".
        /// </summary>
        [Column(Name = "DaysStayAtShelter", DbType = "VARCHAR NOT NULL")]
        public string DaysStayAtShelter{get; set;}

        [Column(Name = "PsychosocialSitutaionOfVictim", DbType = "VARCHAR NOT NULL")]
        public string PsychosocialSitutaionOfVictim{get; set;}

        [Column(Name = "IxvitecServiceDetails", DbType = "VARCHAR NOT NULL")]
        public string IxvitecServiceDetails{get; set;}

        [Column(Name = "ProgressStituationDetails", DbType = "VARCHAR NOT NULL")]
        public string ProgressStituationDetails{get; set;}

        [Column(Name = "HealthCheckupBy", DbType = "VARCHAR NOT NULL")]
        public string HealthCheckupBy{get; set;}

        [Column(Name = "HealthCheckupDiagnosis", DbType = "VARCHAR NOT NULL")]
        public string HealthCheckupDiagnosis{get; set;}

        [Column(Name = "TreatmentBy", DbType = "VARCHAR NOT NULL")]
        public string TreatmentBy{get; set;}

        [Column(Name = "MedicationProvidedBy", DbType = "VARCHAR NOT NULL")]
        public string MedicationProvidedBy{get; set;}

        [Column(Name = "ProgressOnDischarge", DbType = "VARCHAR NOT NULL")]
        public string ProgressOnDischarge{get; set;}

        [Column(Name = "ParalegalProblemAddressed", DbType = "VARCHAR NOT NULL")]
        public string ParalegalProblemAddressed{get; set;}

        [Column(Name = "OrganizationReferred", DbType = "VARCHAR NOT NULL")]
        public string OrganizationReferred{get; set;}

        [Column(Name = "ParalegalProgressOnDischarge", DbType = "VARCHAR NOT NULL")]
        public string ParalegalProgressOnDischarge{get; set;}

        /// <summary>
        /// CompensationReceived is the only integer answer among the service fields. The how-much
        /// and by-whom text columns are stored whatever its value.
        /// </summary>
        [Column(Name = "CompensationReceived", DbType = "INT NOT NULL")]
        public int CompensationReceived{get; set;}

        [Column(Name = "CompensationReceivedHowMuch", DbType = "VARCHAR NOT NULL")]
        public string CompensationReceivedHowMuch{get; set;}

        [Column(Name = "CompensationReceivedBy", DbType = "VARCHAR NOT NULL")]
        public string CompensationReceivedBy{get; set;}

        [Column(Name = "OtherDetails", DbType = "VARCHAR NOT NULL")]
        public string OtherDetails{get; set;}

        /// <summary>
        /// WhereCaseReferredOther is declared after the other groups but pairs with
        /// WhereCaseReferred, holding free text beside it.
        /// </summary>
        [Column(Name = "WhereCaseReferredOther", DbType = "VARCHAR NOT NULL")]
        public string WhereCaseReferredOther{get; set;}

        [Column(Name = "PSNameOfCounselor", DbType = "VARCHAR NOT NULL")]
        public string PSNameOfCounselor{get; set;}

        /// <summary>
        /// The session count is text, so a value such as "3" needs parsing before any total across
        /// rows.
        /// </summary>
        [Column(Name = "PSHowManySessions", DbType = "VARCHAR NOT NULL")]
        public string PSHowManySessions{get; set;}

        [Column(Name = "PSWhatWasDoneDiscussed", DbType = "VARCHAR NOT NULL")]
        public string PSWhatWasDoneDiscussed{get; set;}

        [Column(Name = "PSAdditionalServiceProvided", DbType = "VARCHAR NOT NULL")]
        public string PSAdditionalServiceProvided{get; set;}

        /// <summary>
        /// This column holds free text beside PSAdditionalServiceProvided, in the same way the
        /// other "Other" column does for the referral.
        /// </summary>
        [Column(Name = "PSAdditionalServiceProvidedOther", DbType = "VARCHAR NOT NULL")]
        public string PSAdditionalServiceProvidedOther{get; set;}
    }
}
