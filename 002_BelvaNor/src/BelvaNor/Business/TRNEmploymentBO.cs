using System.Data;

namespace BelvaNor.Business
{
    public static class TRNEmploymentBO
    {
        /// <summary>The trainees of one event (ID as typed) with their employment, if any; ID is the trainee's.</summary>
        public static DataView GetEmploymentReportByEventID(string eventID)
        {
            return DataAccess.GetDataView("SELECT t.TraineeID AS ID, t.Name, t.EthnicityCategory, t.Gender, d.DistrictName, v.VDCName, t.WardNumber, e.EmploymentType, e.Organization, c.CountryName, e.DepartureDate, e.Currency, e.EmploymentStatus"
                + " FROM tbl_TRN_trainees t LEFT JOIN tbl_districts d ON d.DistrictID = t.DistrictID LEFT JOIN tbl_vdcs v ON v.VDCID = t.VDCID"
                + " LEFT JOIN tbl_TRN_employment e ON e.TraineeID = t.TraineeID LEFT JOIN tbl_countries c ON c.CountryID = e.CountryID"
                + " WHERE t.EventID = @p0 ORDER BY t.TraineeID", eventID);
        }

        /// <summary>
        /// One row, always: how many trainees of the event (only those with an employment when
        /// employedOnly) in all, by gender and by ethnicity category.
        /// </summary>
        public static DataView GetEmploymentCountByEventID(string eventID, bool employedOnly)
        {
            return DataAccess.GetDataView("SELECT COUNT(*) AS Count, COUNT(CASE WHEN Gender = 'Male' THEN 1 END) AS NoOfMale, COUNT(CASE WHEN Gender = 'Female' THEN 1 END) AS NoOfFemale,"
                + " COUNT(CASE WHEN EthnicityCategory = 'A' THEN 1 END) AS NoEC_A, COUNT(CASE WHEN EthnicityCategory = 'B' THEN 1 END) AS NoEC_B, COUNT(CASE WHEN EthnicityCategory = 'C' THEN 1 END) AS NoEC_C"
                + " FROM tbl_TRN_trainees t WHERE EventID = @p0" + (employedOnly ? " AND EXISTS (SELECT 1 FROM tbl_TRN_employment e WHERE e.TraineeID = t.TraineeID)" : ""), eventID);
        }
    }
}
