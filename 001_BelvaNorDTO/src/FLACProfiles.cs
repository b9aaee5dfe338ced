/*
 * Maps the central case row of tbl_FLAC_profiles for LINQ to SQL. Its FLACProfileID is the key
 * that the medical compensation, out-of-contact and recruitment rows carry back here. It derives
 * from BaseDTO, as FLACShelterProfiles does, while those child-row classes do not. District, VDC,
 * marital status, education and ethnicity are held as integer IDs. Dates, age and the sufferer
 * count are stored as text.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    /// <summary>
    /// The child tables hold FLACProfileID as an ordinary column, so deleting a row here does
    /// nothing to them through this mapping.
    /// </summary>
    [Table(Name = "tbl_FLAC_profiles")]
    public class FLACProfiles : BaseDTO
    {

        // Id
        [Column(Name = "FLACProfileID", DbType = "INT NOT NULL", IsPrimaryKey=true)]
        public int FLACProfileID{get; set;}
        

      

        
        [Column(Name = "CaseNumber", DbType = "VARCHAR NOT NULL")]
        public string CaseNumber{get; set;}

        
        [Column(Name = "DestinationCountryID", DbType = "INT NOT NULL")]
        public int DestinationCountryID{get; set;}

        [Column(Name = "CaseType", DbType = "VARCHAR NOT NULL")]
        public string CaseType{get; set;}

        /// <summary>
        /// The three group counts are INT NOT NULL, so a new object sets each to 0. A group of 3
        /// men and 2 women is stored as 3, 2 and 0. The text NoOfSufferer column is not derived
        /// from these counts.
        /// </summary>
        [Column(Name = "NoMaleGroup", DbType = "INT NOT NULL")]
        public int NoMaleGroup{get; set;}

        [Column(Name = "NoFemaleGroup", DbType = "INT NOT NULL")]
        public int NoFemaleGroup{get; set;}

        [Column(Name = "NoOtherGroup", DbType = "INT NOT NULL")]
        public int NoOtherGroup{get; set;}

        [Column(Name = "FullName", DbType = "VARCHAR NOT NULL")]
        public string FullName{get; set;}

        
        /// <summary>
        /// DateOfBirth and Age are separate text columns. Nothing here computes one from the other,
        /// so they can disagree if only one is edited.
        /// </summary>
        [Column(Name = "DateOfBirth", DbType = "VARCHAR NOT NULL")]
        public string DateOfBirth{get; set;}

        
        [Column(Name = "Age", DbType = "VARCHAR NOT NULL")]
        public string Age{get; set;}

        [Column(Name = "Gender", DbType = "VARCHAR NOT NULL")]
        public string Gender{get; set;}

        [Column(Name = "Address", DbType = "VARCHAR NOT NULL")]
        public string Address{get; set;}

        [Column(Name = "ContactNumber", DbType = "VARCHAR NOT NULL")]
        public string ContactNumber{get; set;}

        /// <summary>
        /// DistrictID and VDCID are integer references. An object that is never filled in leaves
        /// both at 0, and the database receives that as a real value, not a null.
        /// </summary>
        [Column(Name = "DistrictID", DbType = "INT NOT NULL")]
        public int DistrictID{get; set;}

        [Column(Name = "VDCID", DbType = "INT NOT NULL")]
        public int VDCID{get; set;}

        [Column(Name = "Ward", DbType = "VARCHAR NOT NULL")]
        public string Ward{get; set;}

        [Column(Name = "PassportNumber", DbType = "VARCHAR NOT NULL")]
        public string PassportNumber{get; set;}

        [Column(Name = "PassportIssueDate", DbType = "VARCHAR NOT NULL")]
        public string PassportIssueDate{get; set;}

        [Column(Name = "CitizenshipNumber", DbType = "VARCHAR NOT NULL")]
        public string CitizenshipNumber{get; set;}

        [Column(Name = "MaritalStatusID", DbType = "INT NOT NULL")]
        public int MaritalStatusID{get; set;}

        [Column(Name = "ChildrenDetails", DbType = "VARCHAR NOT NULL")]
        public string ChildrenDetails{get; set;}

        [Column(Name = "EducationStatusID", DbType = "INT NOT NULL")]
        public int EducationStatusID{get; set;}

        
        [Column(Name = "EthnicityID", DbType = "INT NOT NULL")]
        public int EthnicityID{get; set;}

        [Column(Name = "ValidRegion", DbType = "VARCHAR NOT NULL")]
        public string ValidRegion{get; set;}

        [Column(Name = "FamilyContactInfo", DbType = "VARCHAR NOT NULL")]
        public string FamilyContactInfo{get; set;}

        /// <summary>
        /// CaseTemplate is kept as text beside the structured columns. FLACShelterProfiles has a
        /// column with the same name.
        /// </summary>
        [Column(Name = "CaseTemplate", DbType = "VARCHAR NOT NULL")]
        public string CaseTemplate{get; set;}

        [Column(Name = "NoOfSufferer", DbType = "VARCHAR NOT NULL")]
        public string NoOfSufferer{get; set;}

        [Column(Name = "OccupationBeforeMigration", DbType = "VARCHAR NOT NULL")]
        public string OccupationBeforeMigration{get; set;}

    }
}
