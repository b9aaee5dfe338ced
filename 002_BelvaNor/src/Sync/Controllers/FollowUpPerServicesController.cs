/*
 * Syncs follow-up-per-service records for one organization over Web API. GET finds the
 * organization's users, builds a CreatedBy filter from their IDs and returns each matching record
 * loaded by ID. POST first marks the record with SyncStatus 1. When GUID is positive it sends the
 * record to the update-or-insert routine; otherwise it inserts it and returns it with the
 * generated ID.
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
    public class FollowUpPerServicesController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<FollowUpPerServices> Get(int Organization)
        {
            List<FollowUpPerServices> followupPerServices = new List<FollowUpPerServices>();
            DataView users = UserBO.GetUsersIDByOrganization(Organization);
            string Where = "";
            // An organization with no users yields an empty list and no record query.
            if (users.Count > 0)
            {


                foreach (DataRowView user in users)
                {
                    Where += "CreatedBy=" + user["UserID"] + " OR ";
                }
                // Remove cuts the last three characters, which are the trailing "OR " of the final
                // term. For example, a single user 12 gives "CreatedBy=12 ".
                Where = Where.Remove(Where.Length - 3);
                DataView dvFollowUpPerServiceIDs = FollowUpPerServicesBO.GetFollowUpPerServicesIDForSync(Where);
                foreach (DataRowView drFollowupPerServicesID in dvFollowUpPerServiceIDs)
                {
                    FollowUpPerServices rebate = new FollowUpPerServices();
                    rebate = FollowUpPerServicesBO.GetFollowUpPerServices(Convert.ToInt32(drFollowupPerServicesID["FollowUpPerServiceID"]));
                    followupPerServices.Add(rebate);
                }
            }
            return followupPerServices;
        }

        // POST api/<controller>
        public FollowUpPerServices Post(FollowUpPerServices FollowUpPerServices)
        {
            if (FollowUpPerServices.GUID > 0)
            {
                FollowUpPerServices.SyncStatus = 1;
                // The GUID becomes the key the update-or-insert call works on.
                FollowUpPerServices.FollowUpPerServiceID = FollowUpPerServices.GUID;
                FollowUpPerServicesBO.UpdateInsertFollowUpPerServices(FollowUpPerServices);
                return FollowUpPerServices;
            }
            else
            {
                FollowUpPerServices.SyncStatus = 1;
                // The insert returns the new key, which is written into FollowUpPerServiceID so
                // the response carries it.
                int followupperserviceid = FollowUpPerServicesBO.InsertFollowUpPerServices(FollowUpPerServices);
                FollowUpPerServices.FollowUpPerServiceID = followupperserviceid;
                return FollowUpPerServices;
            }


        }
    }
}
