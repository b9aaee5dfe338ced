/*
 * Syncs foreign employment statuses for one organization over Web API. GET turns the
 * organization's user IDs into a CreatedBy filter, asks for the IDs pending sync under it and
 * loads each status. POST updates the status named by a positive GUID. Otherwise it sets
 * SyncStatus 1, inserts the status and returns it with the key the insert produced.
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
    public class ForeignEmploymentStatusController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<ForeignEmploymentStatus> Get(int Organization)
        {
            List<ForeignEmploymentStatus> foreignEmploymentStatuses = new List<ForeignEmploymentStatus>();
            DataView users = UserBO.GetUsersIDByOrganization(Organization);
            string Where = "";
            // No users means no filter is built and the result is empty.
            if (users.Count > 0)
            {
               foreach (DataRowView user in users)
	        {
		        Where += "CreatedBy="+user["UserID"]+" OR ";
	        }
		        // Strips the trailing "OR ". Users 2, 9 and 11 give "CreatedBy=2 OR CreatedBy=9 OR
		        // CreatedBy=11 ".
		        Where = Where.Remove(Where.Length-3);
               DataView dvForeignIDs =  ForeignEmploymentStatusBO.GetForeignEmploymentStatusIDForSync(Where);
                foreach (DataRowView forEmploymentStatusID in dvForeignIDs)
                {
                    ForeignEmploymentStatus foreignEmploymentStatus = new ForeignEmploymentStatus();
		        foreignEmploymentStatus =  ForeignEmploymentStatusBO.GetForeignEStatus(Convert.ToInt32(forEmploymentStatusID["ForeignEmploymentStatusID"]));
		        foreignEmploymentStatuses.Add(foreignEmploymentStatus);
		        
                }
            }
            return foreignEmploymentStatuses;
        }

        // POST api/<controller>
        public ForeignEmploymentStatus Post(ForeignEmploymentStatus ForeignEmploymentStatus)
        {
            if (ForeignEmploymentStatus.GUID > 0)
            {
                // The update path keeps SyncStatus as sent; only inserts set it to 1.
                int foreignEmploymentId = ForeignEmploymentStatus.GUID;
                ForeignEmploymentStatus.ForeignEmploymentStatusID = foreignEmploymentId;
                ForeignEmploymentStatusBO.UpdateFEStatus(ForeignEmploymentStatus);
                return ForeignEmploymentStatus;
            }
            else
            {
                ForeignEmploymentStatus.SyncStatus = 1;
                // InsertFEStatus returns the new key, which is copied into the object so the
                // response carries it.
                int foreignEmploymentId = ForeignEmploymentStatusBO.InsertFEStatus(ForeignEmploymentStatus);
                ForeignEmploymentStatus.ForeignEmploymentStatusID = foreignEmploymentId;
                return ForeignEmploymentStatus;
            }
        }
    }
}
