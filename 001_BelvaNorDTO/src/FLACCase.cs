/*
 * Declares LINQ to SQL entity classes. Each class is bound by its Table attribute to one database
 * table, and each property by a Column attribute to one column, so a DataContext can query, insert
 * and update rows as these objects. The steps-taken class points at a profile through
 * FLACProfileID. The three FLPS classes each carry FLAC_FLPS_ProfileID, so rows from several
 * tables can describe one FLPS profile. No class declares an Association, so these links are plain
 * integers that callers must join on themselves. The classes hold no logic and share no state, and
 * values pass between caller and database unchanged.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    #region Steps Taken

    /// <summary>
    /// Mapped to tbl_FLAC_steps_taken. LINQ to SQL creates instances itself when it materializes
    /// query results, which works here because the compiler supplies the public parameterless
    /// constructor.
    /// </summary>
    [Table(Name = "tbl_FLAC_steps_taken")]
    public class FLACStepsTaken
    {
        /// <summary>
        /// Only this property is marked IsPrimaryKey, so LINQ to SQL uses it alone to track object
        /// identity and to build the WHERE clause of updates and deletes. It is not marked
        /// IsDbGenerated, so an insert sends whatever value the property holds, which is 0 on a new
        /// object unless the caller sets it.
        /// </summary>
        [Column(Name = "FLACStepsTakenID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int FLACStepsTakenID { get; set; }

        /// <summary>
        /// Links the row to a profile by value only. Loading a profile does not load these rows, so
        /// a query must filter or join on this number, for example FLACProfileID == 42.
        /// </summary>
        [Column(Name = "FLACProfileID", DbType = "INT NOT NULL")]
        public int FLACProfileID { get; set; }

        /// <summary>
        /// The DbType text is what DataContext.CreateDatabase uses to declare the column; it gives
        /// no length, and the property itself accepts any string.
        /// </summary>
        [Column(Name = "WhoReferredCase", DbType = "VARCHAR NOT NULL")]
        public string WhoReferredCase { get; set; }

        /// <summary>
        /// A separate column from WhoReferredCase; nothing in this class keeps the two consistent
        /// with each other.
        /// </summary>
        [Column(Name = "WhoReferredCaseOther", DbType = "VARCHAR NOT NULL")]
        public string WhoReferredCaseOther { get; set; }

        [Column(Name = "ContactedOrganization", DbType = "VARCHAR NOT NULL")]
        public string ContactedOrganization { get; set; }

        [Column(Name = "OtherSupportReactionDetail", DbType = "VARCHAR NOT NULL")]
        public string OtherSupportReactionDetail { get; set; }

        [Column(Name = "ICCSuportDetail", DbType = "VARCHAR NOT NULL")]
        public string ICCSuportDetail { get; set; }

        /// <summary>
        /// The With... properties from here to WithOthers, plus the later WithManPowerAgent,
        /// WithSupportOrganizationDest, WithNRN, WithConsular and WithPNCC, are independent text
        /// columns. LINQ to SQL matches each one by the Name in its attribute, so their order in
        /// the class does not matter.
        /// </summary>
        [Column(Name = "WithHospital", DbType = "VARCHAR NOT NULL")]
        public string WithHospital { get; set; }

        [Column(Name = "WithCompany", DbType = "VARCHAR NOT NULL")]
        public string WithCompany { get; set; }

        [Column(Name = "WithDOFE", DbType = "VARCHAR NOT NULL")]
        public string WithDOFE { get; set; }

        [Column(Name = "WithAgentRecruitmentAgent", DbType = "VARCHAR NOT NULL")]
        public string WithAgentRecruitmentAgent { get; set; }

        [Column(Name = "WithICC", DbType = "VARCHAR NOT NULL")]
        public string WithICC { get; set; }

        [Column(Name = "WithEmbassy", DbType = "VARCHAR NOT NULL")]
        public string WithEmbassy { get; set; }

        [Column(Name = "WithFEPB", DbType = "VARCHAR NOT NULL")]
        public string WithFEPB { get; set; }

        [Column(Name = "WithOthers", DbType = "VARCHAR NOT NULL")]
        public string WithOthers { get; set; }

        /// <summary>
        /// The compensation properties that follow are text, so any arithmetic on them needs
        /// parsing by the caller; for example, int.Parse with default styles rejects '1,500'
        /// because of the group separator.
        /// </summary>
        [Column(Name = "CompensationNepalInsurance", DbType = "VARCHAR NOT NULL")]
        public string CompensationNepalInsurance { get; set; }

        [Column(Name = "CompensationNepalFEPB", DbType = "VARCHAR NOT NULL")]
        public string CompensationNepalFEPB { get; set; }

        [Column(Name = "CompensationNepalRecruitmentAgency", DbType = "VARCHAR NOT NULL")]
        public string CompensationNepalRecruitmentAgency { get; set; }

        [Column(Name = "CompensationDestEmployer", DbType = "VARCHAR NOT NULL")]
        public string CompensationDestEmployer { get; set; }

        [Column(Name = "CompensationDestInsuranceCompany", DbType = "VARCHAR NOT NULL")]
        public string CompensationDestInsuranceCompany { get; set; }

        /// <summary>
        /// Typed INT rather than text. As a non-nullable int it reads 0 on a new object, so an
        /// insert that never sets it stores 0.
        /// </summary>
        [Column(Name = "CompensationSolved", DbType = "INT NOT NULL")]
        public int CompensationSolved { get; set; }

        [Column(Name = "FinalResult", DbType = "VARCHAR NOT NULL")]
        public string FinalResult { get; set; }

        [Column(Name = "FamilyAskToDoDetails", DbType = "VARCHAR NOT NULL")]
        public string FamilyAskToDoDetails { get; set; }


        [Column(Name = "WithManPowerAgent", DbType = "VARCHAR NOT NULL")]
        public string WithManPowerAgent { get; set; }


        [Column(Name = "WithSupportOrganizationDest", DbType = "VARCHAR NOT NULL")]
        public string WithSupportOrganizationDest { get; set; }

        [Column(Name = "RespectiveInstutionResponse", DbType = "VARCHAR NOT NULL")]
        public string RespectiveInstutionResponse { get; set; }

        [Column(Name = "OrganizationStepsTakenDetails", DbType = "VARCHAR NOT NULL")]
        public string OrganizationStepsTakenDetails { get; set; }

        /// <summary>
        /// The amount and the time of received compensation are free text, and nothing here ties
        /// them to the CompensationReceived int below.
        /// </summary>
        [Column(Name = "CompensationReceivedHowMuch", DbType = "VARCHAR NOT NULL")]
        public string CompensationReceivedHowMuch { get; set; }

        [Column(Name = "CompensationReceivedWhen", DbType = "VARCHAR NOT NULL")]
        public string CompensationReceivedWhen { get; set; }

        /// <summary>
        /// Like CompensationSolved this is an int, whereas FLAC_FLPS_CaseECMF maps a column of the
        /// same name as VARCHAR, so copying between the two types needs a conversion.
        /// </summary>
        [Column(Name = "CompensationReceived", DbType = "INT NOT NULL")]
        public int CompensationReceived { get; set; }

        [Column(Name = "WithNRN", DbType = "VARCHAR NOT NULL")]
        public string WithNRN { get; set; }

        [Column(Name = "WithConsular", DbType = "VARCHAR NOT NULL")]
        public string WithConsular { get; set; }

        [Column(Name = "WithPNCC", DbType = "VARCHAR NOT NULL")]
        public string WithPNCC { get; set; }



    }
    #endregion

    #region FLAC New Application

    #region FLPS

    /// <summary>
    /// Mapped to tbl_FLAC_FLPS_case_details. Each object is one row of case facts with its own key,
    /// apart from the profile it points to.
    /// </summary>
    [Table(Name = "tbl_FLAC_FLPS_case_details")]
    public class FLAC_FLPS_CaseDetails
    {
        [Column(Name = "FLAC_FLPS_CaseDetailID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int FLAC_FLPS_CaseDetailID { get; set; }

        /// <summary>
        /// The profile link is an int with no Association, so callers look up the matching profile
        /// themselves; an unset value stores 0.
        /// </summary>
        [Column(Name = "FLAC_FLPS_ProfileID", DbType = "INT NOT NULL")]
        public int FLAC_FLPS_ProfileID { get; set; }

        [Column(Name = "OriginOfCase", DbType = "VARCHAR NOT NULL")]
        public string OriginOfCase { get; set; }

        [Column(Name = "NatureOfCaseNepal", DbType = "VARCHAR NOT NULL")]
        public string NatureOfCaseNepal { get; set; }

        [Column(Name = "OverChargedClaimedNRS", DbType = "VARCHAR NOT NULL")]
        public string OverChargedClaimedNRS { get; set; }

        /// <summary>
        /// Dates in this class are VARCHAR, so ordering or comparing them in a query compares text:
        /// '9/1' sorts after '10/1' because the character '9' is greater than '1'.
        /// </summary>
        [Column(Name = "DateOfPassportGiven", DbType = "VARCHAR NOT NULL")]
        public string DateOfPassportGiven { get; set; }

        [Column(Name = "DurationOfPassportHeld", DbType = "VARCHAR NOT NULL")]
        public string DurationOfPassportHeld { get; set; }

        [Column(Name = "NatureOfOpponent", DbType = "VARCHAR NOT NULL")]
        public string NatureOfOpponent { get; set; }

        [Column(Name = "NameOfOpponent", DbType = "VARCHAR NOT NULL")]
        public string NameOfOpponent { get; set; }

        /// <summary>
        /// The opponent's district and VDC are int ids while the ward is text; an id left unset is
        /// stored as 0.
        /// </summary>
        [Column(Name = "DistrictIDOpponent", DbType = "INT NOT NULL")]
        public int DistrictIDOpponent { get; set; }

        [Column(Name = "VDCIDOpponent", DbType = "INT NOT NULL")]
        public int VDCIDOpponent { get; set; }

        [Column(Name = "WardOpponent", DbType = "VARCHAR NOT NULL")]
        public string WardOpponent { get; set; }

        [Column(Name = "ContactNumberOpponent", DbType = "VARCHAR NOT NULL")]
        public string ContactNumberOpponent { get; set; }

        [Column(Name = "LicenceNumberOpponent", DbType = "VARCHAR NOT NULL")]
        public string LicenceNumberOpponent { get; set; }

        [Column(Name = "NatureOfCaseDestination", DbType = "VARCHAR NOT NULL")]
        public string NatureOfCaseDestination { get; set; }

        [Column(Name = "NatureOfCaseDestinationOther", DbType = "VARCHAR NOT NULL")]
        public string NatureOfCaseDestinationOther { get; set; }

        /// <summary>
        /// The WW, WNG, DF, DE, MU, A and D prefixes group the properties that follow by name only;
        /// each property is still an independent column, with no rule linking the groups.
        /// </summary>
        [Column(Name = "WWMonths", DbType = "VARCHAR NOT NULL")]
        public string WWMonths { get; set; }

        [Column(Name = "WWAmountIn", DbType = "VARCHAR NOT NULL")]
        public string WWAmountIn { get; set; }

        [Column(Name = "WWClaimedAmount", DbType = "VARCHAR NOT NULL")]
        public string WWClaimedAmount { get; set; }

        [Column(Name = "WNGNoOfMonths", DbType = "VARCHAR NOT NULL")]
        public string WNGNoOfMonths { get; set; }

        [Column(Name = "WNGNoOfDays", DbType = "VARCHAR NOT NULL")]
        public string WNGNoOfDays { get; set; }


        [Column(Name = "DFPositionWorkInContract", DbType = "VARCHAR NOT NULL")]
        public string DFPositionWorkInContract { get; set; }

        [Column(Name = "DFActualPositionWork", DbType = "VARCHAR NOT NULL")]
        public string DFActualPositionWork { get; set; }

        [Column(Name = "DEEmployerInContract", DbType = "VARCHAR NOT NULL")]
        public string DEEmployerInContract { get; set; }

        [Column(Name = "DEActualEmployer", DbType = "VARCHAR NOT NULL")]
        public string DEActualEmployer { get; set; }

        [Column(Name = "MUMedicalCheckupDateDest", DbType = "VARCHAR NOT NULL")]
        public string MUMedicalCheckupDateDest { get; set; }

        [Column(Name = "MUDateOfArrival", DbType = "VARCHAR NOT NULL")]
        public string MUDateOfArrival { get; set; }

        [Column(Name = "MUMedicalCheckupDateNepal", DbType = "VARCHAR NOT NULL")]
        public string MUMedicalCheckupDateNepal { get; set; }

        [Column(Name = "MUNameOfMedicalCenterNepal", DbType = "VARCHAR NOT NULL")]
        public string MUNameOfMedicalCenterNepal { get; set; }

        [Column(Name = "MUClaimedAmount", DbType = "VARCHAR NOT NULL")]
        public string MUClaimedAmount { get; set; }

        /// <summary>
        /// Accident dates are text like the other dates here, so no format is enforced before they
        /// reach the database.
        /// </summary>
        [Column(Name = "ADateOfAccident", DbType = "VARCHAR NOT NULL")]
        public string ADateOfAccident { get; set; }

        [Column(Name = "ALabourAttachedDate", DbType = "VARCHAR NOT NULL")]
        public string ALabourAttachedDate { get; set; }

        [Column(Name = "ADateOfArrival", DbType = "VARCHAR NOT NULL")]
        public string ADateOfArrival { get; set; }

        [Column(Name = "AReferedToFEPB", DbType = "VARCHAR NOT NULL")]
        public string AReferedToFEPB { get; set; }

        /// <summary>
        /// These mirror the accident group's attached-date and FEPB fields under a D prefix, but
        /// they are separate columns with separate values.
        /// </summary>
        [Column(Name = "DDateOfDeath", DbType = "VARCHAR NOT NULL")]
        public string DDateOfDeath { get; set; }

        [Column(Name = "DLabourAttachedDate", DbType = "VARCHAR NOT NULL")]
        public string DLabourAttachedDate { get; set; }

        [Column(Name = "DArrivalDateOfDeadBody", DbType = "VARCHAR NOT NULL")]
        public string DArrivalDateOfDeadBody { get; set; }

        [Column(Name = "DReferedToFEPB", DbType = "VARCHAR NOT NULL")]
        public string DReferedToFEPB { get; set; }

        [Column(Name = "PersonTraffickedDetails", DbType = "VARCHAR NOT NULL")]
        public string PersonTraffickedDetails { get; set; }





    }

    /// <summary>
    /// Mapped to tbl_FLAC_FLPS_case_ECMF. Apart from its key, the columns from FLAC_FLPS_ProfileID
    /// through UnsuccessReasonGiven have the same names and types as in FLAC_FLPS_CaseFEPB. The two
    /// classes share no base type, so code handling both must address each property on each class.
    /// </summary>
    [Table(Name = "tbl_FLAC_FLPS_case_ECMF")]
    public class FLAC_FLPS_CaseECMF
    {
        /// <summary>
        /// The primary key is not IsDbGenerated, so an insert sends the value held here.
        /// </summary>
        [Column(Name = "FLAC_FLPS_CaseECMFID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int FLAC_FLPS_CaseECMFID { get; set; }

        [Column(Name = "FLAC_FLPS_ProfileID", DbType = "INT NOT NULL")]
        public int FLAC_FLPS_ProfileID { get; set; }

        [Column(Name = "CaseRegisteredDate", DbType = "VARCHAR NOT NULL")]
        public string CaseRegisteredDate { get; set; }

        [Column(Name = "RegistrationNumber", DbType = "VARCHAR NOT NULL")]
        public string RegistrationNumber { get; set; }

        [Column(Name = "ActionTaken", DbType = "VARCHAR NOT NULL")]
        public string ActionTaken { get; set; }

        /// <summary>
        /// A single text column, so any list of follow-up dates is whatever one string the caller
        /// stores.
        /// </summary>
        [Column(Name = "FollowupDates", DbType = "VARCHAR NOT NULL")]
        public string FollowupDates { get; set; }

        [Column(Name = "CaseStatus", DbType = "VARCHAR NOT NULL")]
        public string CaseStatus { get; set; }

        [Column(Name = "DateOfDecision", DbType = "VARCHAR NOT NULL")]
        public string DateOfDecision { get; set; }

        [Column(Name = "ClosedResults", DbType = "VARCHAR NOT NULL")]
        public string ClosedResults { get; set; }

        [Column(Name = "UnsuccessReasonGiven", DbType = "VARCHAR NOT NULL")]
        public string UnsuccessReasonGiven { get; set; }

        /// <summary>
        /// Here CompensationReceived is VARCHAR, unlike the int column of the same name in
        /// FLACStepsTaken.
        /// </summary>
        [Column(Name = "CompensationReceived", DbType = "VARCHAR NOT NULL")]
        public string CompensationReceived { get; set; }


    }


    /// <summary>
    /// Mapped to tbl_FLAC_FLPS_case_FEPB. It follows the ECMF class field for field except for its
    /// key and its last two columns.
    /// </summary>
    [Table(Name = "tbl_FLAC_FLPS_case_FEPB")]
    public class FLAC_FLPS_CaseFEPB
    {
        [Column(Name = "FLAC_FLPS_CaseFEPBID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int FLAC_FLPS_CaseFEPBID { get; set; }

        [Column(Name = "FLAC_FLPS_ProfileID", DbType = "INT NOT NULL")]
        public int FLAC_FLPS_ProfileID { get; set; }

        [Column(Name = "CaseRegisteredDate", DbType = "VARCHAR NOT NULL")]
        public string CaseRegisteredDate { get; set; }

        [Column(Name = "RegistrationNumber", DbType = "VARCHAR NOT NULL")]
        public string RegistrationNumber { get; set; }

        [Column(Name = "ActionTaken", DbType = "VARCHAR NOT NULL")]
        public string ActionTaken { get; set; }

        [Column(Name = "FollowupDates", DbType = "VARCHAR NOT NULL")]
        public string FollowupDates { get; set; }

        [Column(Name = "CaseStatus", DbType = "VARCHAR NOT NULL")]
        public string CaseStatus { get; set; }

        [Column(Name = "DateOfDecision", DbType = "VARCHAR NOT NULL")]
        public string DateOfDecision { get; set; }

        [Column(Name = "ClosedResults", DbType = "VARCHAR NOT NULL")]
        public string ClosedResults { get; set; }

        [Column(Name = "UnsuccessReasonGiven", DbType = "VARCHAR NOT NULL")]
        public string UnsuccessReasonGiven { get; set; }

        /// <summary>
        /// These two columns take the place of the ECMF class's CompensationReceived and are text
        /// as well.
        /// </summary>
        [Column(Name = "FinancialSupportReceived", DbType = "VARCHAR NOT NULL")]
        public string FinancialSupportReceived { get; set; }

        [Column(Name = "DeadBodyArrivedDate", DbType = "VARCHAR NOT NULL")]
        public string DeadBodyArrivedDate { get; set; }
    }
    #endregion
    #endregion
}
