using System.Data;

namespace BelvaNor.Business
{
    public static class TRNTrainingEventBO
    {
        /// <summary>The training event with this ID (as typed); no row when there is none.</summary>
        public static DataView GetEventDetailByEventID(string eventID)
        {
            return DataAccess.GetDataView("SELECT EventID, TrainingAgency, TradeName, Batch, StartDate, EndDate FROM tbl_TRN_training_events WHERE EventID = @p0", eventID);
        }
    }
}
