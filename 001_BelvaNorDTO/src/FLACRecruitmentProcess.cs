/*
 * Maps one row of tbl_FLAC_recruitment_process for LINQ to SQL. The row records how a profiled
 * person was recruited and departed. It joins to FLACProfiles by FLACProfileID and has its own
 * key, RecruitmentProcessID. InsuranceInNepal and ReceiptTaken are INT columns, and cost range,
 * contract location and departure route are integer IDs. Everything else, dates included, is text.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_FLAC_recruitment_process")]
    public class FLACRecruitmentProcess
    {
        
       [Column(Name = "RecruitmentProcessID", DbType = "INT NOT NULL", IsPrimaryKey=true)]
            public int RecruitmentProcessID{get; set;}

            [Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
            public int FLACProfileID{get; set;}

            [Column(Name = "RecruitmentProcessType", DbType = "VARCHAR NOT NULL")]
            public string RecruitmentProcessType{get; set;}

            [Column(Name = "AgencyDetails", DbType = "VARCHAR NOT NULL")]
            public string AgencyDetails{get; set;}

            [Column(Name = "AgentName", DbType = "VARCHAR NOT NULL")]
            public string AgentName{get; set;}

            [Column(Name = "AgentContactNumber", DbType = "VARCHAR NOT NULL")]
            public string AgentContactNumber{get; set;}

            
            [Column(Name = "LaborNumber", DbType = "VARCHAR NOT NULL")]
            public string LaborNumber{get; set;}

            [Column(Name = "LaborNumberIssueDate", DbType = "VARCHAR NOT NULL")]
            public string LaborNumberIssueDate{get; set;}

            /// <summary>
            /// InsuranceInNepal is an integer with no range enforced here. The company, policy,
            /// issue date and duration columns below are stored whatever its value.
            /// </summary>
            [Column(Name = "InsuranceInNepal", DbType = "INT NOT NULL")]
            public int InsuranceInNepal{get; set;}

            [Column(Name = "InsuranceCompany", DbType = "VARCHAR NOT NULL")]
            public string InsuranceCompany{get; set;}

            [Column(Name = "InsurancePolicyNumber", DbType = "VARCHAR NOT NULL")]
            public string InsurancePolicyNumber{get; set;}

            [Column(Name = "InsuranceIssueDate", DbType = "VARCHAR NOT NULL")]
            public string InsuranceIssueDate{get; set;}

            [Column(Name = "InsuranceDuration", DbType = "VARCHAR NOT NULL")]
            public string InsuranceDuration{get; set;}

            /// <summary>
            /// These medical fields are kept apart from the Nepal-side group in
            /// FLACMedicalCompensationInformation, so the two can hold different values for one
            /// profile.
            /// </summary>
            [Column(Name = "MedicalInstitute", DbType = "VARCHAR NOT NULL")]
            public string MedicalInstitute{get; set;}

            [Column(Name = "MedicalCertificateDate", DbType = "VARCHAR NOT NULL")]
            public string MedicalCertificateDate{get; set;}

            [Column(Name = "MedicalStatus", DbType = "VARCHAR NOT NULL")]
            public string MedicalStatus{get; set;}

            [Column(Name = "PreDepartureCostRangeID", DbType = "INT NOT NULL")]
            public int PreDepartureCostRangeID{get; set;}

            [Column(Name = "ContractReceivedLocationID", DbType = "INT NOT NULL")]
            public int ContractReceivedLocationID{get; set;}

            /// <summary>
            /// ReceiptTaken and ReceiptAmount are independent columns. A ReceiptTaken of 0 does not
            /// clear an amount, and the amount is text, not a number.
            /// </summary>
            [Column(Name = "ReceiptTaken", DbType = "INT NOT NULL")]
            public int ReceiptTaken{get; set;}

            [Column(Name = "ReceiptAmount", DbType = "VARCHAR NOT NULL")]
            public string ReceiptAmount{get; set;}

            [Column(Name = "DepartureDate", DbType = "VARCHAR NOT NULL")]
            public string DepartureDate{get; set;}

            /// <summary>
            /// DepartureRouteOther sits beside DepartureRouteID to hold a free-text route. Both are
            /// stored, and callers decide which one applies.
            /// </summary>
            [Column(Name = "DepartureRouteID", DbType = "INT NOT NULL")]
            public int DepartureRouteID{get; set;}

            [Column(Name = "DepartureRouteOther", DbType = "VARCHAR NOT NULL")]
            public string DepartureRouteOther{get; set;}

    }
}
