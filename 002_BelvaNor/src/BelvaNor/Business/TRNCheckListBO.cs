using System.Data;

namespace BelvaNor.Business
{
    public class TRNCheckListBO
    {
        /// <summary>The documents a trainee holds, one row each (Checklist: passport, visa, contract paper, labor permit, air ticket).</summary>
        public DataView GetCheckListByTraineeID(int traineeID)
        {
            return DataAccess.GetDataView("SELECT Checklist FROM tbl_TRN_checklist WHERE TraineeID = @p0 ORDER BY CheckListID", traineeID);
        }
    }
}
