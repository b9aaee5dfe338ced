/*
 * Maps one follow-up row of tbl_FLAC_shelter_case_followup for LINQ to SQL. It is linked through
 * FLACShelterProfileID, not FLACProfileID, so it belongs with the shelter profiles rather than the
 * general case profiles.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_FLAC_shelter_case_followup")]
    public class FLACShelterCaseFollowup
    {

        [Column(Name = "FLACShelterCaseFollowupID", DbType = "INT NOT NULL", IsPrimaryKey=true)]
        public int FLACShelterCaseFollowupID{get; set;}

        
        [Column(Name = "FLACShelterProfileID", DbType = "INT NOT NULL")]
        public int FLACShelterProfileID{get; set;}

        /// <summary>
        /// SaMIICCInformed and PsychologicalCaseReferred are integers. CaseReferredWhom is text and
        /// is kept whatever the referral value is.
        /// </summary>
        [Column(Name = "SaMIICCInformed", DbType = "INT NOT NULL")]
        public int SaMIICCInformed{get; set;}

        [Column(Name = "PsychologicalCaseReferred", DbType = "INT NOT NULL")]
        public int PsychologicalCaseReferred{get; set;}

        [Column(Name = "CaseReferredWhom", DbType = "VARCHAR NOT NULL")]
        public string CaseReferredWhom{get; set;}

        [Column(Name = "HowManyVisistsOrContacts", DbType = "VARCHAR NOT NULL")]
        public string HowManyVisistsOrContacts{get; set;}

        /// <summary>
        /// The health and legal referrals each pair a reason with a recipient, both as free text.
        /// </summary>
        [Column(Name = "HealthForWhat", DbType = "VARCHAR NOT NULL")]
        public string HealthForWhat{get; set;}

        [Column(Name = "HealthReferredToWhom", DbType = "VARCHAR NOT NULL")]
        public string HealthReferredToWhom{get; set;}

        [Column(Name = "LegalForWhat", DbType = "VARCHAR NOT NULL")]
        public string LegalForWhat{get; set;}

        [Column(Name = "LegalReferredToWhom", DbType = "VARCHAR NOT NULL")]
        public string LegalReferredToWhom{get; set;}

        [Column(Name = "ProgressAfterDischarge", DbType = "VARCHAR NOT NULL")]
        public string ProgressAfterDischarge{get; set;}

    }
}
