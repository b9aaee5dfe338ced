/*
 * Syncs additional follow-up info records over Web API. GET lists each record whose ID the
 * business layer reports for sync and loads each one by ID. POST updates the record named by a
 * positive GUID; otherwise it inserts the record with SyncStatus 1. Either way it returns the
 * object it received.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Http;
using BelvaNor.Business;
using BelvaNor.DTO;

namespace Sync.Controllers
{
    public class AdditionalFollowupInfoController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<AdditionalFollowupInfo> Get()
        {
            List<AdditionalFollowupInfo> addFUIs = new List<AdditionalFollowupInfo>();
            DataView dvAddFollowupInfoIDs = AdditionalFollowUpInfoBO.GetAdditionalFollowupInfoIDForSync();
	        foreach (DataRowView drAFUI in dvAddFollowupInfoIDs)
	        {
	            AdditionalFollowupInfo addFUI = new AdditionalFollowupInfo();
                // Convert.ToInt32 throws on a DBNull or non-numeric value in the ID column, which
                // ends the whole GET.
                addFUI = AdditionalFollowUpInfoBO.GetAdditionalFollowupInfo(Convert.ToInt32(drAFUI["AdditionalFollowUpInfoID"]));
                addFUIs.Add(addFUI);
	        }
            return addFUIs;
          
        }
        // POST api/<controller>
        public AdditionalFollowupInfo Post(AdditionalFollowupInfo AdditionalFollowupInfo)
        {
            // GUID carries the server-side key, and copying it into the ID makes the update target
            // that row. The update path leaves SyncStatus as it was sent.
            if (AdditionalFollowupInfo.GUID > 0)
            {
                AdditionalFollowupInfo.AdditionalFollowUpInfoID = AdditionalFollowupInfo.GUID;
                AdditionalFollowUpInfoBO.UpdateAdditionalFollowUpInfo(AdditionalFollowupInfo);
                return AdditionalFollowupInfo;
            }
            else
            {
                AdditionalFollowupInfo.SyncStatus = 1;
                AdditionalFollowUpInfoBO.InsertAddtionalFollowUpInfo(AdditionalFollowupInfo);
                return AdditionalFollowupInfo;
            }
        }
    }
}
