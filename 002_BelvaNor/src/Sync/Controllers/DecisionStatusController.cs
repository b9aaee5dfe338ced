/*
 * Syncs decision statuses over Web API. GET returns each status on the business layer's sync list,
 * loading it by ID. POST updates the status named by a positive GUID and inserts it otherwise.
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
    public class DecisionStatusController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<DecisionStatus> Get()
        {
            List<DecisionStatus> DecisionStatuss = new List<DecisionStatus>();
            DataView dvDecisionStatusIDs = DecisionStatusBO.GetDecisionStatusIDForSync();
            foreach (DataRowView drEduStatusID in dvDecisionStatusIDs)
            {
                DecisionStatus decisionstatus = new DecisionStatus();
                decisionstatus = DecisionStatusBO.GetDecisionStatus(Convert.ToInt32(drEduStatusID["DecisionStatusID"]));
                DecisionStatuss.Add(decisionstatus);
            }
            return DecisionStatuss;

        }

        // POST api/<controller>
        public DecisionStatus Post(DecisionStatus decisionStatus)
        {
            // A GUID above zero means the server already holds the row, so it becomes the
            // DecisionStatusID for the update. SyncStatus is left as sent on both paths.
            if (decisionStatus.GUID > 0)
            {
                decisionStatus.DecisionStatusID = decisionStatus.GUID;
                DecisionStatusBO.UpdateDecisionStatus(decisionStatus);
                return decisionStatus;
            }
            else
            {
                // The insert's result is not read, so the caller gets back the object it posted.
                DecisionStatusBO.InsertDecisionStatus(decisionStatus);
                return decisionStatus;
            }

        }

    }
}
