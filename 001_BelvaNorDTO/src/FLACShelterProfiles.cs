/*
 * Maps the central shelter case row of tbl_FLAC_shelter_profiles for LINQ to SQL. Its
 * FLACShelterProfileID is the key carried by the follow-up, service and destination rows. Like
 * FLACProfiles, it derives from BaseDTO and stores district, VDC, ethnicity, education and marital
 * status as integer IDs. Unlike FLACProfiles, it splits the name into FamilyName and FirstName
 * instead of one FullName column.
 */
using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    [Table(Name = "tbl_FLAC_shelter_profiles")]
    public class FLACShelterProfiles : BaseDTO
    {

        // Id
        [Column(Name = "FLACShelterProfileID", DbType = "INT NOT NULL", IsPrimaryKey=true)]
        public int FLACShelterProfileID{get; set;}

      
        /// <summary>
        /// FamilyName and FirstName are separate columns, so a full name must be assembled from
        /// both.
        /// </summary>
        [Column(Name = "FamilyName", DbType = "VARCHAR NOT NULL")]
        public string FamilyName{get; set;}

        [Column(Name = "FirstName", DbType = "VARCHAR NOT NULL")]
        public string FirstName{get; set;}

        [Column(Name = "DistrictID", DbType = "INT NOT NULL")]
        public int DistrictID{get; set;}

        [Column(Name = "VDCID", DbType = "INT NOT NULL")]
        public int VDCID{get; set;}

        [Column(Name = "Ward", DbType = "VARCHAR NOT NULL")]
        public string Ward{get; set;}

        [Column(Name = "PhoneNumber", DbType = "VARCHAR NOT NULL")]
        public string PhoneNumber{get; set;}

        [Column(Name = "PassportNumber", DbType = "VARCHAR NOT NULL")]
        public string PassportNumber{get; set;}

        [Column(Name = "CitizenshipNumber", DbType = "VARCHAR NOT NULL")]
        public string CitizenshipNumber{get; set;}

        [Column(Name = "Gender", DbType = "VARCHAR NOT NULL")]
        public string Gender{get; set;}

        [Column(Name = "DateOfBirth", DbType = "VARCHAR NOT NULL")]
        public string DateOfBirth{get; set;}

        [Column(Name = "EthnicityID", DbType = "INT NOT NULL")]
        public int EthnicityID{get; set;}

        [Column(Name = "ValidRegion", DbType = "VARCHAR NOT NULL")]
        public string ValidRegion{get; set;}

        /// <summary>
        /// Age is text stored apart from DateOfBirth, so neither is derived from the other here.
        /// </summary>
        [Column(Name = "Age", DbType = "VARCHAR NOT NULL")]
        public string Age{get; set;}

        /// <summary>
        /// LINQ to SQL uses these Name strings exactly as written, so the column names must match
        /// the table character for character. The integer HaveLabourApporval is kept apart from
        /// this number text.
        /// </summary>
        [Column(Name = "LabourApporvalNumber", DbType = "VARCHAR NOT NULL")]
        public string LabourApporvalNumber{get; set;}

        [Column(Name = "HaveLabourApporval", DbType = "INT NOT NULL")]
        public int HaveLabourApporval{get; set;}

        [Column(Name = "EducationStatusID", DbType = "INT NOT NULL")]
        public int EducationStatusID{get; set;}

        [Column(Name = "MaritalStatusID", DbType = "INT NOT NULL")]
        public int MaritalStatusID{get; set;}

        /// <summary>
        /// The genogram, economy status and stay reason are all free text with no structure imposed
        /// by the mapping.
        /// </summary>
        [Column(Name = "FamilyGenogram", DbType = "VARCHAR NOT NULL")]
        public string FamilyGenogram{get; set;}

        [Column(Name = "FamilyEconomyStatus", DbType = "VARCHAR NOT NULL")]
        public string FamilyEconomyStatus{get; set;}

        [Column(Name = "ShelterStayReason", DbType = "VARCHAR NOT NULL")]
        public string ShelterStayReason{get; set;}

        [Column(Name = "CaseTemplate", DbType = "VARCHAR NOT NULL")]
        public string CaseTemplate{get; set;}
    }
}
