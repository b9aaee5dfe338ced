/*
 * Declares LINQ to SQL entity classes for shelter records. Each class is bound by its Table
 * attribute to one table and each property by a Column attribute to one column, so a DataContext
 * reads and writes rows through them. All four classes carry FLACShelterProfileID, which links a
 * row to a shelter profile by value only because no Association is declared; callers filter or
 * join on that number. Some answers are typed INT and others VARCHAR. The classes hold no logic,
 * so no value is checked or converted on its way to the database.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    /// <summary>
    /// Mapped to tbl_FLAC_shelter_victim_behalf. The mapping does not limit how many rows may share
    /// one FLACShelterProfileID.
    /// </summary>
    [Table(Name = "tbl_FLAC_shelter_victim_behalf")]
    public class FLACShelterVictimBehalf
    {
        /// <summary>
        /// Sole primary key, used by LINQ to SQL for identity tracking and for updates and deletes.
        /// It is not IsDbGenerated, so an insert sends the value held here, 0 unless set.
        /// </summary>
        [Column(Name = "FLACShelterVictimBehalfID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int FLACShelterVictimBehalfID { get; set; }

        /// <summary>
        /// Plain int link to the shelter profile; querying a profile's rows means filtering on this
        /// value.
        /// </summary>
        [Column(Name = "FLACShelterProfileID", DbType = "INT NOT NULL")]
        public int FLACShelterProfileID { get; set; }

        [Column(Name = "Name", DbType = "VARCHAR NOT NULL")]
        public string Name { get; set; }

        [Column(Name = "Address", DbType = "VARCHAR NOT NULL")]
        public string Address { get; set; }

        [Column(Name = "PhoneNumber", DbType = "VARCHAR NOT NULL")]
        public string PhoneNumber { get; set; }

        [Column(Name = "Relation", DbType = "VARCHAR NOT NULL")]
        public string Relation { get; set; }


    }

    /// <summary>
    /// Mapped to tbl_FLAC_shelter_q_related_exp_destination. Its many columns are independent, and
    /// LINQ to SQL matches each by the Name in its attribute rather than by position.
    /// </summary>
    [Table(Name = "tbl_FLAC_shelter_q_related_exp_destination")]
    public class FLACShelterQRelatedExpDestination
    {
        [Column(Name = "FLACShelterQRelatedExpDestinationID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int FLACShelterQRelatedExpDestinationID { get; set; }

        [Column(Name = "FLACShelterProfileID", DbType = "INT NOT NULL")]
        public int FLACShelterProfileID { get; set; }

        [Column(Name = "SignedContractDest", DbType = "VARCHAR NOT NULL")]
        public string SignedContractDest { get; set; }

        /// <summary>
        /// An int answer stored next to a text detail column. The int reads 0 on a new object, so
        /// an unset answer and a stored 0 cannot be told apart.
        /// </summary>
        [Column(Name = "ForcedSignContract", DbType = "INT NOT NULL")]
        public int ForcedSignContract { get; set; }
        
        [Column(Name = "ForceSignContractDetail", DbType = "VARCHAR NOT NULL")]
        public string ForceSignContractDetail { get; set; }

        [Column(Name = "PersonUnderstoodContract", DbType = "INT NOT NULL")]
        public int PersonUnderstoodContract { get; set; }

        [Column(Name = "PersonReactAnotherContract", DbType = "INT NOT NULL")]
        public int PersonReactAnotherContract { get; set; }

        [Column(Name = "AskedQuestionDetails", DbType = "VARCHAR NOT NULL")]
        public string AskedQuestionDetails { get; set; }

        /// <summary>
        /// The int answer and the text in CopyOfContractDetails are separate columns that nothing
        /// keeps in agreement.
        /// </summary>
        [Column(Name = "HaveContractCopy", DbType = "INT NOT NULL")]
        public int HaveContractCopy { get; set; }


        [Column(Name = "CopyOfContractDetails", DbType = "VARCHAR NOT NULL")]
        public string CopyOfContractDetails { get; set; }

        /// <summary>
        /// Text, so a day count like '10' sorts before '9' in a query ordered by this column.
        /// </summary>
        [Column(Name = "DaysBeforeDepartureReceivedContract", DbType = "VARCHAR NOT NULL")]
        public string DaysBeforeDepartureReceivedContract { get; set; }

        [Column(Name = "JobDifferentFromPromised", DbType = "INT NOT NULL")]
        public int JobDifferentFromPromised { get; set; }

        [Column(Name = "DifferentSalaryFromTold", DbType = "INT NOT NULL")]
        public int DifferentSalaryFromTold { get; set; }

        /// <summary>
        /// The difference is free text, so no number is derived from it here; any comparison with
        /// salary figures needs parsing by the caller.
        /// </summary>
        [Column(Name = "SalaryDifference", DbType = "VARCHAR NOT NULL")]
        public string SalaryDifference { get; set; }

        [Column(Name = "SalaryPaidRegularly", DbType = "INT NOT NULL")]
        public int SalaryPaidRegularly { get; set; }

        /// <summary>
        /// Column and property names are used exactly as spelled, underscore included; changing
        /// either side breaks the mapping unless the attribute's Name still matches the table.
        /// </summary>
        [Column(Name = "SalaryReceived_LastPaidTime", DbType = "VARCHAR NOT NULL")]
        public string SalaryReceived_LastPaidTime { get; set; }

        [Column(Name = "SalaryNotPaidDetails", DbType = "VARCHAR NOT NULL")]
        public string SalaryNotPaidDetails { get; set; }

        [Column(Name = "WorkingHoursPerDay", DbType = "VARCHAR NOT NULL")]
        public string WorkingHoursPerDay { get; set; }

        [Column(Name = "TimeOffOption", DbType = "VARCHAR NOT NULL")]
        public string TimeOffOption { get; set; }

        [Column(Name = "AllowedToContactFamily", DbType = "INT NOT NULL")]
        public int AllowedToContactFamily { get; set; }

        [Column(Name = "HaveSeparateRoom", DbType = "INT NOT NULL")]
        public int HaveSeparateRoom { get; set; }

        /// <summary>
        /// The misspelled name is the real column name in the attribute, so the spelling must stay
        /// as it is for LINQ to SQL to find the column.
        /// </summary>
        [Column(Name = "AllowedRetrunToNepal", DbType = "INT NOT NULL")]
        public int AllowedRetrunToNepal { get; set; }

        [Column(Name = "LeaveTheEmployerDetails", DbType = "VARCHAR NOT NULL")]
        public string LeaveTheEmployerDetails { get; set; }

        [Column(Name = "EmployerReact", DbType = "VARCHAR NOT NULL")]
        public string EmployerReact { get; set; }

        [Column(Name = "PersonDismissalWhen", DbType = "VARCHAR NOT NULL")]
        public string PersonDismissalWhen { get; set; }

        [Column(Name = "DismissalGivenReason", DbType = "VARCHAR NOT NULL")]
        public string DismissalGivenReason { get; set; }

        [Column(Name = "DismisallCircumstances", DbType = "VARCHAR NOT NULL")]
        public string DismisallCircumstances { get; set; }

        /// <summary>
        /// Abuse answers are stored as text, each with its own companion column, so any list of
        /// options is whatever string the caller writes.
        /// </summary>
        [Column(Name = "PhysicalAbuse", DbType = "VARCHAR NOT NULL")]
        public string PhysicalAbuse { get; set; }

        [Column(Name = "EmotionalAbuse", DbType = "VARCHAR NOT NULL")]
        public string EmotionalAbuse { get; set; }

        [Column(Name = "EmotionalAbuseOther", DbType = "VARCHAR NOT NULL")]
        public string EmotionalAbuseOther { get; set; }

        [Column(Name = "SexualAbuse", DbType = "VARCHAR NOT NULL")]
        public string SexualAbuse { get; set; }

        [Column(Name = "SexualAbuseOption", DbType = "VARCHAR NOT NULL")]
        public string SexualAbuseOption { get; set; }
    }


    /// <summary>
    /// Mapped to tbl_FLAC_shelter_q_related_predeparture. Like the other shelter classes, it hangs
    /// off a profile by FLACShelterProfileID alone.
    /// </summary>
    [Table(Name = "tbl_FLAC_shelter_q_related_predeparture")]
    public class FLACShelterQRelatedPreDeparture
    {
        [Column(Name = "FLACShelterQRelatedPreDepartureID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int FLACShelterQRelatedPreDepartureID { get; set; }

        [Column(Name = "FLACShelterProfileID", DbType = "INT NOT NULL")]
        public int FLACShelterProfileID { get; set; }

        [Column(Name = "ReasonForFE", DbType = "VARCHAR NOT NULL")]
        public string ReasonForFE { get; set; }

        [Column(Name = "PreDepartureCosts", DbType = "VARCHAR NOT NULL")]
        public string PreDepartureCosts { get; set; }

        [Column(Name = "RecruitmentProcessIndividual", DbType = "VARCHAR NOT NULL")]
        public string RecruitmentProcessIndividual { get; set; }

        [Column(Name = "RecruitmentProcessInstitutional", DbType = "VARCHAR NOT NULL")]
        public string RecruitmentProcessInstitutional { get; set; }

        [Column(Name = "RelationNepal", DbType = "VARCHAR NOT NULL")]
        public string RelationNepal { get; set; }

        [Column(Name = "AddressRecruitmentAgency", DbType = "VARCHAR NOT NULL")]
        public string AddressRecruitmentAgency { get; set; }

        [Column(Name = "AddressAgent", DbType = "VARCHAR NOT NULL")]
        public string AddressAgent { get; set; }

        /// <summary>
        /// An int answer whose text companion is SignContractOption; like every int here, it stores
        /// 0 if never set.
        /// </summary>
        [Column(Name = "SignContractBeforeLeavingNepal", DbType = "INT NOT NULL")]
        public int SignContractBeforeLeavingNepal { get; set; }

        [Column(Name = "SignContractOption", DbType = "VARCHAR NOT NULL")]
        public string SignContractOption { get; set; }

        [Column(Name = "ContractInNepali", DbType = "INT NOT NULL")]
        public int ContractInNepali { get; set; }

        /// <summary>
        /// Text, so ordering by this column compares characters: '7' sorts after '10'.
        /// </summary>
        [Column(Name = "NoOfDaysBeforeDeparture", DbType = "VARCHAR NOT NULL")]
        public string NoOfDaysBeforeDeparture { get; set; }

        [Column(Name = "RouteOfTravel", DbType = "VARCHAR NOT NULL")]
        public string RouteOfTravel { get; set; }

        /// <summary>
        /// Int answers about departure and transit sit beside free-text details, and no rule links
        /// them.
        /// </summary>
        [Column(Name = "StatusAtDepartureDocumented", DbType = "INT NOT NULL")]
        public int StatusAtDepartureDocumented { get; set; }

        [Column(Name = "LongWaitingTransitDetails", DbType = "VARCHAR NOT NULL")]
        public string LongWaitingTransitDetails { get; set; }

        [Column(Name = "ProblemTransit", DbType = "INT NOT NULL")]
        public int ProblemTransit { get; set; }
    }



    /// <summary>
    /// Mapped to tbl_FLAC_shelter_steps_taken. This is the shelter counterpart of FLACStepsTaken,
    /// but it is a separate table with only two data columns.
    /// </summary>
    [Table(Name = "tbl_FLAC_shelter_steps_taken")]
    public class FLACShelterStepsTaken
    {
        [Column(Name = "FLACShelterStepsTakenID", DbType = "INT NOT NULL", IsPrimaryKey = true)]
        public int FLACShelterStepsTakenID { get; set; }

        [Column(Name = "FLACShelterProfileID", DbType = "INT NOT NULL")]
        public int FLACShelterProfileID { get; set; }

        [Column(Name = "ContactedOrganization", DbType = "VARCHAR NOT NULL")]
        public string ContactedOrganization { get; set; }

        /// <summary>
        /// Free text describing services from other institutions; nothing splits or validates it
        /// before it is saved.
        /// </summary>
        [Column(Name = "ServiceByOtherInstitutionsDetails", DbType = "VARCHAR NOT NULL")]
        public string ServiceByOtherInstitutionsDetails { get; set; }
        
    }




}
