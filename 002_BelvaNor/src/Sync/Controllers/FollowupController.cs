/*
 * Syncs follow-ups over Web API. GET returns each follow-up whose ID is listed for sync, loading
 * the records one at a time. POST updates by a positive GUID and inserts otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Http;
using BelvaNor.DTO;
using BelvaNor.Business;
using System.Net.Http;


namespace Sync.Controllers
{
    public class FollowupController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<FollowUp> Get()
        {
            List<FollowUp> followUps = new List<FollowUp>();
            DataView dvFollowUpIDs = FollowUpBO.GetFollowUpIDForSync();
            foreach (DataRowView drFollowupID in dvFollowUpIDs)
            {
                FollowUp followUp = new FollowUp();
                followUp = FollowUpBO.GetFollowUp(Convert.ToInt32(drFollowupID["FollowUpID"]));
                followUps.Add(followUp);
            }
            return followUps;
        }

        // POST api/<controller>
        public FollowUp Post(FollowUp FollowUp)
        {
            // A positive GUID names an existing row and becomes FollowUpID, while zero or less
            // inserts. Both paths return the posted object and leave SyncStatus untouched.
            if (FollowUp.GUID > 0)
            {
                FollowUp.FollowUpID = FollowUp.GUID;
                FollowUpBO.UpdateFollowUp(FollowUp);
                return FollowUp;
            }
            else
            {
                FollowUpBO.InsertFollowUp(FollowUp);
                return FollowUp;
            }


        }
    }
}
