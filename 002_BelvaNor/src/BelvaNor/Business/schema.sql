-- BelvaNor schema (SQLite). One table per DTO, by its [Table]/[Column] names; keys are INTEGER
-- PRIMARY KEY so that a key left out on insert is given by the database. Applied to a new database file.

CREATE TABLE tbl_districts (
    DistrictID INTEGER PRIMARY KEY,
    DistrictName VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_educational_status (
    EducationalStatusID INTEGER PRIMARY KEY,
    EducationalStatusDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_ethnicity (
    EthnicityID INTEGER PRIMARY KEY,
    EthnicityName VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_evidence_types (
    EvidenceTypeID INTEGER PRIMARY KEY,
    EvidenceTypeDesc VARCHAR,
    Status INTEGER,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_evidences_per_case (
    EvidencesPerCaseID INTEGER PRIMARY KEY,
    EvidenceTypeID INTEGER,
    CaseID INTEGER
);

CREATE TABLE tbl_fe_documents_per_BelvaNor_profile (
    FEDocumentPerBelvaNorProfileID INTEGER PRIMARY KEY,
    BelvaNorProfileID INTEGER,
    DocumentTypeID INTEGER
);

CREATE TABLE tbl_FLAC_steps_taken (
    FLACStepsTakenID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    WhoReferredCase VARCHAR,
    WhoReferredCaseOther VARCHAR,
    ContactedOrganization VARCHAR,
    OtherSupportReactionDetail VARCHAR,
    ICCSuportDetail VARCHAR,
    WithHospital VARCHAR,
    WithCompany VARCHAR,
    WithDOFE VARCHAR,
    WithAgentRecruitmentAgent VARCHAR,
    WithICC VARCHAR,
    WithEmbassy VARCHAR,
    WithFEPB VARCHAR,
    WithOthers VARCHAR,
    CompensationNepalInsurance VARCHAR,
    CompensationNepalFEPB VARCHAR,
    CompensationNepalRecruitmentAgency VARCHAR,
    CompensationDestEmployer VARCHAR,
    CompensationDestInsuranceCompany VARCHAR,
    CompensationSolved INTEGER,
    FinalResult VARCHAR,
    FamilyAskToDoDetails VARCHAR,
    WithManPowerAgent VARCHAR,
    WithSupportOrganizationDest VARCHAR,
    RespectiveInstutionResponse VARCHAR,
    OrganizationStepsTakenDetails VARCHAR,
    CompensationReceivedHowMuch VARCHAR,
    CompensationReceivedWhen VARCHAR,
    CompensationReceived INTEGER,
    WithNRN VARCHAR,
    WithConsular VARCHAR,
    WithPNCC VARCHAR
);

CREATE TABLE tbl_FLAC_FLPS_case_details (
    FLAC_FLPS_CaseDetailID INTEGER PRIMARY KEY,
    FLAC_FLPS_ProfileID INTEGER,
    OriginOfCase VARCHAR,
    NatureOfCaseNepal VARCHAR,
    OverChargedClaimedNRS VARCHAR,
    DateOfPassportGiven VARCHAR,
    DurationOfPassportHeld VARCHAR,
    NatureOfOpponent VARCHAR,
    NameOfOpponent VARCHAR,
    DistrictIDOpponent INTEGER,
    VDCIDOpponent INTEGER,
    WardOpponent VARCHAR,
    ContactNumberOpponent VARCHAR,
    LicenceNumberOpponent VARCHAR,
    NatureOfCaseDestination VARCHAR,
    NatureOfCaseDestinationOther VARCHAR,
    WWMonths VARCHAR,
    WWAmountIn VARCHAR,
    WWClaimedAmount VARCHAR,
    WNGNoOfMonths VARCHAR,
    WNGNoOfDays VARCHAR,
    DFPositionWorkInContract VARCHAR,
    DFActualPositionWork VARCHAR,
    DEEmployerInContract VARCHAR,
    DEActualEmployer VARCHAR,
    MUMedicalCheckupDateDest VARCHAR,
    MUDateOfArrival VARCHAR,
    MUMedicalCheckupDateNepal VARCHAR,
    MUNameOfMedicalCenterNepal VARCHAR,
    MUClaimedAmount VARCHAR,
    ADateOfAccident VARCHAR,
    ALabourAttachedDate VARCHAR,
    ADateOfArrival VARCHAR,
    AReferedToFEPB VARCHAR,
    DDateOfDeath VARCHAR,
    DLabourAttachedDate VARCHAR,
    DArrivalDateOfDeadBody VARCHAR,
    DReferedToFEPB VARCHAR,
    PersonTraffickedDetails VARCHAR
);

CREATE TABLE tbl_FLAC_FLPS_case_ECMF (
    FLAC_FLPS_CaseECMFID INTEGER PRIMARY KEY,
    FLAC_FLPS_ProfileID INTEGER,
    CaseRegisteredDate VARCHAR,
    RegistrationNumber VARCHAR,
    ActionTaken VARCHAR,
    FollowupDates VARCHAR,
    CaseStatus VARCHAR,
    DateOfDecision VARCHAR,
    ClosedResults VARCHAR,
    UnsuccessReasonGiven VARCHAR,
    CompensationReceived VARCHAR
);

CREATE TABLE tbl_FLAC_FLPS_case_FEPB (
    FLAC_FLPS_CaseFEPBID INTEGER PRIMARY KEY,
    FLAC_FLPS_ProfileID INTEGER,
    CaseRegisteredDate VARCHAR,
    RegistrationNumber VARCHAR,
    ActionTaken VARCHAR,
    FollowupDates VARCHAR,
    CaseStatus VARCHAR,
    DateOfDecision VARCHAR,
    ClosedResults VARCHAR,
    UnsuccessReasonGiven VARCHAR,
    FinancialSupportReceived VARCHAR,
    DeadBodyArrivedDate VARCHAR
);

CREATE TABLE tbl_FLAC_client_behalf (
    FLACClientBehalfID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    Name VARCHAR,
    Address VARCHAR,
    Phone VARCHAR,
    Relation VARCHAR,
    CaseReceivedDate VARCHAR,
    FromWhereCaseReferred VARCHAR,
    FromWhereCaseReferredOther VARCHAR
);

CREATE TABLE tbl_FLAC_death_client_behalf (
    FLACDeathClientBehalfID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    NameDest VARCHAR,
    AddressDest VARCHAR,
    PhoneDest VARCHAR,
    RelationDest VARCHAR,
    NameNepal VARCHAR,
    AddressNepal VARCHAR,
    PhoneNepal VARCHAR,
    RelationNepal VARCHAR,
    NameReceiver VARCHAR,
    AddressReceiver VARCHAR,
    PhoneReceiver VARCHAR,
    RelationReceiver VARCHAR,
    VictimStayDuration VARCHAR,
    CaseReceivedDate VARCHAR,
    SeekingSupportFor VARCHAR
);

CREATE TABLE tbl_FLAC_death_compensation (
    FLACDeathCompensationID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    InsuranceNepalReceived INTEGER,
    InsuranceNepalReceivedWhen VARCHAR,
    InsuranceDestReceived INTEGER,
    InsuranceDestReceivedHowWhom VARCHAR,
    InsuranceDestReceivedWhen VARCHAR,
    InsuranceDestStepsTaken VARCHAR,
    CompensationReceivedFEPB INTEGER,
    CompensationReceivedFEPBHowMuch VARCHAR,
    ComepansationReceivedFEPBWhen VARCHAR,
    WhoReceivedCompensation VARCHAR,
    CompensationSolved INTEGER,
    FinalResult VARCHAR
);

CREATE TABLE tbl_FLAC_death_incident_information (
    FLACDeathIncidentInformationID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    DateOfIncident VARCHAR,
    PlaceOfIncident VARCHAR,
    ProblemFacedDetails VARCHAR,
    IncidentDetails VARCHAR,
    WitnessName VARCHAR,
    WitnessPhone VARCHAR,
    WitnessRelation VARCHAR,
    MedicalHistoryBeforeDeath INTEGER,
    PersonLastTimeContact VARCHAR,
    PersonLastTimeSendMoney VARCHAR,
    TotalAmountSent VARCHAR,
    FirstContactAbroad INTEGER,
    PostMortemDone INTEGER,
    PostMortemDoneBy VARCHAR,
    CountryOfIncident VARCHAR,
    NatureOfCases VARCHAR
);

CREATE TABLE tbl_FLAC_death_steps_taken (
    FLACDeathStepsTakenID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    ContactedOrganization VARCHAR,
    ComplainFiledAgainstOffender INTEGER,
    StepsTaken INTEGER,
    OtherSupportReactionDetail VARCHAR,
    PersonFamilyRequest VARCHAR,
    ICCSuportDetail VARCHAR,
    WithEmbassy VARCHAR,
    WithMoFA VARCHAR,
    WithConsularDepartment VARCHAR,
    WithEmployer VARCHAR,
    WithInsuranceCompanyNepal VARCHAR,
    WithInsuranceCompanyDest VARCHAR,
    WithFEPB VARCHAR,
    WithOthers VARCHAR,
    FEPBProvidedTransportationCost INTEGER
);

CREATE TABLE tbl_FLAC_employment_information (
    EmploymentInformationID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    CompanyName VARCHAR,
    CompanyAddress VARCHAR,
    CompanyPhoneNumber VARCHAR,
    CompanyFaxNumber VARCHAR,
    WorkingEnvironment VARCHAR,
    ContractSignedDestinationCountry INTEGER,
    ContractSignedNepal INTEGER,
    NepalJobPosition VARCHAR,
    NepalBasicWages VARCHAR,
    NepalOvertimeWages VARCHAR,
    NepalBasicWorkingHours VARCHAR,
    NepalRestWorkingHours VARCHAR,
    NepalWorkingDaysPerWeek VARCHAR,
    DestinationJobPosition VARCHAR,
    DestinationBasicWages VARCHAR,
    DestinationOvertimeWages VARCHAR,
    DestinationBasicWorkingHours VARCHAR,
    DestinationRestWorkingHours VARCHAR,
    DestinationWorkingDaysPerWeek VARCHAR,
    PaymentMode VARCHAR,
    PaymentModeOther VARCHAR,
    UnpaidAmount VARCHAR,
    UnpaidMonths VARCHAR,
    ComplainedNonPayment INTEGER,
    NonPaymentComplainReaction VARCHAR,
    ComplainedContractDifference INTEGER,
    DifferenceContractComplainReaction VARCHAR,
    WhenWantedToLeave VARCHAR,
    EmployerReact VARCHAR,
    WhenDismiss VARCHAR,
    DismissalReason VARCHAR,
    DismissalCircumstances VARCHAR,
    NepalMigrationStatus INTEGER,
    DestinationMigrationStatus INTEGER,
    DestinationInsurance INTEGER,
    DestInsuranceCompany VARCHAR,
    DestInsuranceIssuedDate VARCHAR,
    DestInsuranceDuration VARCHAR,
    HowContractDifferentFromSigned VARCHAR,
    CopyOfContractSignedDest INTEGER,
    NepalTotalMonthlySalary VARCHAR,
    DestinationTotalMonthlySalary VARCHAR
);

CREATE TABLE tbl_FLAC_incident_information (
    FLACIncidentInformationID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    DateOfIncident VARCHAR,
    PlaceOfIncident VARCHAR,
    ProblemFacedDetails VARCHAR,
    IncidentDetails VARCHAR,
    SituationCircumstancesBeforeIncident VARCHAR,
    IncidentWitness VARCHAR,
    NameAddressJailDeportationCenter VARCHAR,
    JDBodyNumber VARCHAR,
    JailedDeportationCenterSince VARCHAR,
    JDSeekingSupportFor VARCHAR,
    CountryOfIncident VARCHAR,
    NatureOfCases VARCHAR
);

CREATE TABLE tbl_FLAC_medical_compensation_information (
    FLACMedicalCompensationInformationID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    MedicalInstituteNepal VARCHAR,
    MedicalNepalCertificateDate VARCHAR,
    MedicalNepalCheckupReport VARCHAR,
    MedicalNepalTestFailedReason VARCHAR,
    MedicalTestDest VARCHAR,
    MedicalDestTestFailedReason VARCHAR,
    IDCardNo VARCHAR,
    IDCardDateOfIssue VARCHAR,
    IDCardDurationOfValidity VARCHAR,
    VisaNo VARCHAR,
    VisaDateOfIssue VARCHAR,
    VisaDurationOfValidity VARCHAR,
    InsuranceDest VARCHAR,
    InsuranceDestDateOfIssue VARCHAR,
    InsuranceDestDurationOfValidity VARCHAR,
    DueSalaryDestAmount VARCHAR,
    DueSalaryDestReceivedDate VARCHAR,
    DueSalaryDestTimePeriod VARCHAR,
    InsuranceDestAmount VARCHAR,
    InsuranceDestReceivedDate VARCHAR,
    InsuranceDestTimePeriod VARCHAR,
    FEPBSourceAmount VARCHAR,
    FEPBSourceReceivedDate VARCHAR,
    FEPBSourceTimePeriod VARCHAR,
    InsuranceSourceAmount VARCHAR,
    InsuranceSourceReceivedDate VARCHAR,
    InsuranceSourceTimePeriod VARCHAR,
    CompensationExplanation VARCHAR
);

CREATE TABLE tbl_FLAC_out_of_contact_details (
    FLACOutOfContactCaseDetailID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    CountryOfDestination INTEGER,
    SuffererStayDuration VARCHAR,
    StayAbroad VARCHAR,
    EmployerDetails VARCHAR,
    OutOfContactDetails VARCHAR,
    LastTimeSendMoney VARCHAR,
    AmountOfMoneySent VARCHAR,
    PersonDisappearanceDetails VARCHAR
);

CREATE TABLE tbl_FLAC_profiles (
    FLACProfileID INTEGER PRIMARY KEY,
    CaseNumber VARCHAR,
    DestinationCountryID INTEGER,
    CaseType VARCHAR,
    NoMaleGroup INTEGER,
    NoFemaleGroup INTEGER,
    NoOtherGroup INTEGER,
    FullName VARCHAR,
    DateOfBirth VARCHAR,
    Age VARCHAR,
    Gender VARCHAR,
    Address VARCHAR,
    ContactNumber VARCHAR,
    DistrictID INTEGER,
    VDCID INTEGER,
    Ward VARCHAR,
    PassportNumber VARCHAR,
    PassportIssueDate VARCHAR,
    CitizenshipNumber VARCHAR,
    MaritalStatusID INTEGER,
    ChildrenDetails VARCHAR,
    EducationStatusID INTEGER,
    EthnicityID INTEGER,
    ValidRegion VARCHAR,
    FamilyContactInfo VARCHAR,
    CaseTemplate VARCHAR,
    NoOfSufferer VARCHAR,
    OccupationBeforeMigration VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_FLAC_recruitment_process (
    RecruitmentProcessID INTEGER PRIMARY KEY,
    FLACProfileID INTEGER,
    RecruitmentProcessType VARCHAR,
    AgencyDetails VARCHAR,
    AgentName VARCHAR,
    AgentContactNumber VARCHAR,
    LaborNumber VARCHAR,
    LaborNumberIssueDate VARCHAR,
    InsuranceInNepal INTEGER,
    InsuranceCompany VARCHAR,
    InsurancePolicyNumber VARCHAR,
    InsuranceIssueDate VARCHAR,
    InsuranceDuration VARCHAR,
    MedicalInstitute VARCHAR,
    MedicalCertificateDate VARCHAR,
    MedicalStatus VARCHAR,
    PreDepartureCostRangeID INTEGER,
    ContractReceivedLocationID INTEGER,
    ReceiptTaken INTEGER,
    ReceiptAmount VARCHAR,
    DepartureDate VARCHAR,
    DepartureRouteID INTEGER,
    DepartureRouteOther VARCHAR
);

CREATE TABLE tbl_FLAC_shelter_case_followup (
    FLACShelterCaseFollowupID INTEGER PRIMARY KEY,
    FLACShelterProfileID INTEGER,
    SaMIICCInformed INTEGER,
    PsychologicalCaseReferred INTEGER,
    CaseReferredWhom VARCHAR,
    HowManyVisistsOrContacts VARCHAR,
    HealthForWhat VARCHAR,
    HealthReferredToWhom VARCHAR,
    LegalForWhat VARCHAR,
    LegalReferredToWhom VARCHAR,
    ProgressAfterDischarge VARCHAR
);

CREATE TABLE tbl_FLAC_shelter_ixvitec_services (
    FLACShelterIxvitecServiceID INTEGER PRIMARY KEY,
    FLACShelterProfileID INTEGER,
    CaseReceivedDate VARCHAR,
    WhereCaseReferred VARCHAR,
    DaysStayAtShelter VARCHAR,
    PsychosocialSitutaionOfVictim VARCHAR,
    IxvitecServiceDetails VARCHAR,
    ProgressStituationDetails VARCHAR,
    HealthCheckupBy VARCHAR,
    HealthCheckupDiagnosis VARCHAR,
    TreatmentBy VARCHAR,
    MedicationProvidedBy VARCHAR,
    ProgressOnDischarge VARCHAR,
    ParalegalProblemAddressed VARCHAR,
    OrganizationReferred VARCHAR,
    ParalegalProgressOnDischarge VARCHAR,
    CompensationReceived INTEGER,
    CompensationReceivedHowMuch VARCHAR,
    CompensationReceivedBy VARCHAR,
    OtherDetails VARCHAR,
    WhereCaseReferredOther VARCHAR,
    PSNameOfCounselor VARCHAR,
    PSHowManySessions VARCHAR,
    PSWhatWasDoneDiscussed VARCHAR,
    PSAdditionalServiceProvided VARCHAR,
    PSAdditionalServiceProvidedOther VARCHAR
);

CREATE TABLE tbl_FLAC_shelter_profiles (
    FLACShelterProfileID INTEGER PRIMARY KEY,
    FamilyName VARCHAR,
    FirstName VARCHAR,
    DistrictID INTEGER,
    VDCID INTEGER,
    Ward VARCHAR,
    PhoneNumber VARCHAR,
    PassportNumber VARCHAR,
    CitizenshipNumber VARCHAR,
    Gender VARCHAR,
    DateOfBirth VARCHAR,
    EthnicityID INTEGER,
    ValidRegion VARCHAR,
    Age VARCHAR,
    LabourApporvalNumber VARCHAR,
    HaveLabourApporval INTEGER,
    EducationStatusID INTEGER,
    MaritalStatusID INTEGER,
    FamilyGenogram VARCHAR,
    FamilyEconomyStatus VARCHAR,
    ShelterStayReason VARCHAR,
    CaseTemplate VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_FLAC_shelter_q_related_destination (
    FLACShelterQRelatedDestinationID INTEGER PRIMARY KEY,
    FLACShelterProfileID INTEGER,
    DestinationCountryID INTEGER,
    ArrivedInDestinationCountry VARCHAR,
    CountryStayDuration VARCHAR,
    EmployerDetails VARCHAR,
    DateOfArrivalNepal VARCHAR,
    StillInTheCountry INTEGER,
    DestinationStatusBeforeReturnDocumented INTEGER,
    StatusHadPassport INTEGER,
    TotalYearsSpent VARCHAR
);

CREATE TABLE tbl_FLAC_FLPS_case_FET (
    FLAC_FLPS_CaseFETID INTEGER PRIMARY KEY,
    FLAC_FLPS_ProfileID INTEGER,
    CaseRegisteredDate VARCHAR,
    RegistrationNumber VARCHAR,
    UnitOfFET VARCHAR,
    ActionTaken VARCHAR,
    PleadingDates VARCHAR,
    CaseStatus VARCHAR,
    DateOfDecision VARCHAR,
    ClosedResults VARCHAR,
    UnsuccessReasonGiven VARCHAR,
    CompensationDecided VARCHAR,
    ActualCompensationReceived VARCHAR,
    FinedToOpponent VARCHAR,
    ImprisonmentToOpponent VARCHAR,
    SuccessMonth VARCHAR,
    SuccessYear VARCHAR
);

CREATE TABLE tbl_FLAC_FLPS_case_SC (
    FLAC_FLPS_CaseSCID INTEGER PRIMARY KEY,
    FLAC_FLPS_ProfileID INTEGER,
    CaseRegisteredDate VARCHAR,
    RegistrationNumber VARCHAR,
    ActionTaken VARCHAR,
    PleadingDates VARCHAR,
    CaseStatus VARCHAR,
    DateOfDecision VARCHAR,
    ClosedResults VARCHAR,
    UnsuccessReasonGiven VARCHAR,
    CompensationDecided VARCHAR,
    ActualCompensationReceived VARCHAR,
    FinedToOpponent VARCHAR,
    ImprisonmentToOpponent VARCHAR,
    SuccessMonth VARCHAR,
    SuccessYear VARCHAR
);

CREATE TABLE tbl_FLAC_FLPS_dest_opponent_details (
    FLAC_FLPS_DestOpponentDetailID INTEGER PRIMARY KEY,
    FLAC_FLPS_ProfileID INTEGER,
    NatureOfEmployer VARCHAR,
    NameOfEmployer VARCHAR,
    StateProvinceEmployer VARCHAR,
    CityEmployer VARCHAR,
    StreetEmployer VARCHAR,
    HouseNoEmployer VARCHAR,
    ContactNumberEmployer VARCHAR,
    NameOfCompany VARCHAR,
    StateProvinceCompany VARCHAR,
    CityCompany VARCHAR,
    StreetCompany VARCHAR,
    HouseNoCompany VARCHAR,
    ContactNumberCompany VARCHAR
);

CREATE TABLE tbl_FLAC_FLPS_profiles (
    FLAC_FLPS_ProfileID INTEGER PRIMARY KEY,
    FullName VARCHAR,
    Gender VARCHAR,
    DistrictID INTEGER,
    VDCID INTEGER,
    Ward VARCHAR,
    Tole VARCHAR,
    ContactNumber1 VARCHAR,
    ContactNumber2 VARCHAR,
    EmailID VARCHAR,
    CaseTemplate VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_FLAC_FLPS_remedies (
    FLAC_FLPS_RemediesID INTEGER PRIMARY KEY,
    FLAC_FLPS_ProfileID INTEGER,
    ActionTaken VARCHAR,
    CaseRegisteredDate VARCHAR,
    RegistrationNumber VARCHAR,
    FollowupDate VARCHAR,
    FollowupServices VARCHAR,
    CaseStatus VARCHAR,
    DateOfDecision VARCHAR,
    ClosedResults VARCHAR,
    UnsuccessReasonGiven VARCHAR,
    CompensationAmountToVictim VARCHAR,
    FinedToOpponent VARCHAR,
    PassportReturned VARCHAR,
    VictimRescued VARCHAR,
    DateOfArrival VARCHAR,
    ProvidedJobAccordingToContact VARCHAR
);

CREATE TABLE tbl_FLAC_FLPS_victim_details (
    FLAC_FLPS_VictimDetailID INTEGER PRIMARY KEY,
    FLAC_FLPS_ProfileID INTEGER,
    Name VARCHAR,
    Age VARCHAR,
    PassportNumber VARCHAR,
    EthnicityID INTEGER,
    Gender VARCHAR,
    DistrictID INTEGER,
    VDCID INTEGER,
    Ward VARCHAR,
    Tole VARCHAR,
    ContactNumber1 VARCHAR,
    ContactNumber2 VARCHAR,
    EmailID VARCHAR,
    CaseIdentificationNumber VARCHAR,
    CaseReceivedDate VARCHAR,
    LegalStatus INTEGER,
    DepartureDate VARCHAR,
    DepartureRoute VARCHAR,
    DepartureRouteOther VARCHAR
);

CREATE TABLE tbl_family_members (
    FamilyMemberID INTEGER PRIMARY KEY,
    FamilyMemberName VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_feed_duration_types (
    FeedDurationTypeID INTEGER PRIMARY KEY,
    FeedDurationTypeDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_follow_up (
    FollowUpID INTEGER PRIMARY KEY,
    FollowUpDesc VARCHAR,
    Status INTEGER,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_gov_ceiling (
    GovCeilingID INTEGER PRIMARY KEY,
    CountryID INTEGER,
    ExpenseAmount INTEGER,
    EffectiveFrom DATETIME,
    EffectiveTo DATETIME
);

CREATE TABLE tbl_marital_status (
    MaritalStatusID INTEGER PRIMARY KEY,
    MaritalStatusDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_FLAC_shelter_victim_behalf (
    FLACShelterVictimBehalfID INTEGER PRIMARY KEY,
    FLACShelterProfileID INTEGER,
    Name VARCHAR,
    Address VARCHAR,
    PhoneNumber VARCHAR,
    Relation VARCHAR
);

CREATE TABLE tbl_FLAC_shelter_q_related_exp_destination (
    FLACShelterQRelatedExpDestinationID INTEGER PRIMARY KEY,
    FLACShelterProfileID INTEGER,
    SignedContractDest VARCHAR,
    ForcedSignContract INTEGER,
    ForceSignContractDetail VARCHAR,
    PersonUnderstoodContract INTEGER,
    PersonReactAnotherContract INTEGER,
    AskedQuestionDetails VARCHAR,
    HaveContractCopy INTEGER,
    CopyOfContractDetails VARCHAR,
    DaysBeforeDepartureReceivedContract VARCHAR,
    JobDifferentFromPromised INTEGER,
    DifferentSalaryFromTold INTEGER,
    SalaryDifference VARCHAR,
    SalaryPaidRegularly INTEGER,
    SalaryReceived_LastPaidTime VARCHAR,
    SalaryNotPaidDetails VARCHAR,
    WorkingHoursPerDay VARCHAR,
    TimeOffOption VARCHAR,
    AllowedToContactFamily INTEGER,
    HaveSeparateRoom INTEGER,
    AllowedRetrunToNepal INTEGER,
    LeaveTheEmployerDetails VARCHAR,
    EmployerReact VARCHAR,
    PersonDismissalWhen VARCHAR,
    DismissalGivenReason VARCHAR,
    DismisallCircumstances VARCHAR,
    PhysicalAbuse VARCHAR,
    EmotionalAbuse VARCHAR,
    EmotionalAbuseOther VARCHAR,
    SexualAbuse VARCHAR,
    SexualAbuseOption VARCHAR
);

CREATE TABLE tbl_FLAC_shelter_q_related_predeparture (
    FLACShelterQRelatedPreDepartureID INTEGER PRIMARY KEY,
    FLACShelterProfileID INTEGER,
    ReasonForFE VARCHAR,
    PreDepartureCosts VARCHAR,
    RecruitmentProcessIndividual VARCHAR,
    RecruitmentProcessInstitutional VARCHAR,
    RelationNepal VARCHAR,
    AddressRecruitmentAgency VARCHAR,
    AddressAgent VARCHAR,
    SignContractBeforeLeavingNepal INTEGER,
    SignContractOption VARCHAR,
    ContractInNepali INTEGER,
    NoOfDaysBeforeDeparture VARCHAR,
    RouteOfTravel VARCHAR,
    StatusAtDepartureDocumented INTEGER,
    LongWaitingTransitDetails VARCHAR,
    ProblemTransit INTEGER
);

CREATE TABLE tbl_FLAC_shelter_steps_taken (
    FLACShelterStepsTakenID INTEGER PRIMARY KEY,
    FLACShelterProfileID INTEGER,
    ContactedOrganization VARCHAR,
    ServiceByOtherInstitutionsDetails VARCHAR
);

CREATE TABLE tbl_user_types (
    UserTypeID INTEGER PRIMARY KEY,
    UserTypeName VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_users (
    UserID INTEGER PRIMARY KEY,
    UserName VARCHAR,
    Password VARCHAR,
    BelvaNorOrganizationID INTEGER,
    UserTypeID INTEGER,
    CaseTypes VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

-- Lookup tables the case forms fill their lists from.
CREATE TABLE tbl_countries (
    CountryID INTEGER PRIMARY KEY,
    CountryName VARCHAR
);

CREATE TABLE tbl_vdcs (
    VDCID INTEGER PRIMARY KEY,
    VDCName VARCHAR,
    DistrictID INTEGER
);

CREATE TABLE tbl_geo_based_ethnicity (
    GeoBasedEthnicityID INTEGER PRIMARY KEY,
    GeoBasedEthnicityDesc VARCHAR
);

CREATE TABLE tbl_ethnicity_valid_regions (
    EthnicityID INTEGER,
    GeoBasedEthnicityID INTEGER
);

CREATE TABLE tbl_predeparture_cost_ranges (
    PreDepartureCostRangeID INTEGER PRIMARY KEY,
    PreDepartureCostRangeDesc VARCHAR
);

CREATE TABLE tbl_departure_routes (
    DepartureRouteID INTEGER PRIMARY KEY,
    DepartureRouteName VARCHAR
);

CREATE TABLE tbl_contract_received_locations (
    ContractReceivedLocationID INTEGER PRIMARY KEY,
    ContractReceivedLocationDesc VARCHAR
);

-- Tables the Sync service keeps in step with its clients.
CREATE TABLE tbl_additional_followup_info (
    AdditionalFollowUpInfoID INTEGER PRIMARY KEY,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_age_groups (
    AgeGroupID INTEGER PRIMARY KEY,
    AgeGroupDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_BelvaNor_organizations (
    BelvaNorOrganizationID INTEGER PRIMARY KEY,
    BelvaNorOrganizationName VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_BelvaNor_profiles (
    BelvaNorProfileID INTEGER PRIMARY KEY,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_case_referred (
    CaseReferredID INTEGER PRIMARY KEY,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_decision_status (
    DecisionStatusID INTEGER PRIMARY KEY,
    DecisionStatusDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_followup_per_services (
    FollowUpPerServiceID INTEGER PRIMARY KEY,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_foreign_employment_status (
    ForeignEmploymentStatusID INTEGER PRIMARY KEY,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_ic_knowledges (
    ICKnowledgeID INTEGER PRIMARY KEY,
    ICKnowledgeDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_ic_recommendations (
    ICRecommendationID INTEGER PRIMARY KEY,
    ICRecommendationDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_job_offer_sources (
    JobOfferSourceID INTEGER PRIMARY KEY,
    JobOfferSourceDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_job_offered_types (
    JobOfferedTypeID INTEGER PRIMARY KEY,
    JobOfferedTypeDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_other_followup_per_service (
    OtherFollowUpPerServiceID INTEGER PRIMARY KEY,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_passport_status (
    PassportStatusID INTEGER PRIMARY KEY,
    PassportStatusDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_previous_fe_experiences (
    ForeignEmploymentExperienceID INTEGER PRIMARY KEY,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_services_provided (
    ServiceProvidedID INTEGER PRIMARY KEY,
    ServiceProvidedDesc VARCHAR,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_services_provided_per_BelvaNor (
    ServiceProvidedPerSaMIID INTEGER PRIMARY KEY,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_TRN_recruitment_list (
    RecruitmentID INTEGER PRIMARY KEY,
    CreatedBy INTEGER,
    UpdatedBy INTEGER
);

CREATE TABLE tbl_TRN_training_events (
    EventID INTEGER PRIMARY KEY,
    TrainingAgency VARCHAR,
    TradeName VARCHAR,
    Batch VARCHAR,
    StartDate DATETIME,
    EndDate DATETIME
);

CREATE TABLE tbl_TRN_trainees (
    TraineeID INTEGER PRIMARY KEY,
    EventID INTEGER,
    Name VARCHAR,
    Gender VARCHAR,
    EthnicityCategory VARCHAR,
    DistrictID INTEGER,
    VDCID INTEGER,
    WardNumber VARCHAR
);

CREATE TABLE tbl_TRN_employment (
    EmploymentID INTEGER PRIMARY KEY,
    TraineeID INTEGER,
    EmploymentType VARCHAR,
    Organization VARCHAR,
    CountryID INTEGER,
    DepartureDate DATETIME,
    Currency VARCHAR,
    EmploymentStatus VARCHAR
);

CREATE TABLE tbl_TRN_checklist (
    CheckListID INTEGER PRIMARY KEY,
    TraineeID INTEGER,
    Checklist VARCHAR
);
