/*
 * Syncs referred-case records for one organization over Web API. GET collects the organization's
 * user IDs, turns them into a filter on CreatedBy and loads each matching record by ID. POST
 * stamps SyncStatus 1 on every record. It updates the record when GUID is positive; otherwise it
 * inserts it and returns it with the new ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Http;
using BelvaNor.DTO;
using BelvaNor.Business;

namespace Sync.Controllers
{
    public class CaseReferredController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<CaseReferred> Get(int Organization)
        {
            List<CaseReferred> CRs = new List<CaseReferred>();
            DataView users = UserBO.GetUsersIDByOrganization(Organization);
            string Where = "";
            // With no users, no filter is built and an empty list is returned without querying any
            // records.
            if (users.Count > 0)
            {
                

                foreach (DataRowView user in users)
                {
                    Where += "CreatedBy=" + user["UserID"]+ " OR ";
                }
                // Drops the trailing "OR ". Users 5 and 7 give "CreatedBy=5 OR CreatedBy=7 ",
                // which still ends in a space.
                Where = Where.Remove(Where.Length - 3);
                DataView dvCRIDs = CaseReferredBO.GetCaseReferredIDForSync(Where);
                foreach (DataRowView drCRID in dvCRIDs)
                {
                    CaseReferred CR = new CaseReferred();
                    CR = CaseReferredBO.GetCaseReferred(Convert.ToInt32(drCRID["CaseReferredID"]));
                    CRs.Add(CR);
                }
            }
            return CRs;
           
        }

        // POST api/<controller>
        public CaseReferred Post(CaseReferred CaseReferred)
        {
            if (CaseReferred.GUID > 0)
            {
                CaseReferred.CaseReferredID = CaseReferred.GUID;
                CaseReferred.SyncStatus = 1;
                CaseReferredBO.UpdateCaseReferred(CaseReferred);
                return CaseReferred;
            }
            else
            {
                CaseReferred.SyncStatus = 1;
                int CaseRefID = CaseReferredBO.InsertCaseReferred(CaseReferred);
                // InsertCaseReferred returns the new key, which is written into the object so the
                // response carries it.
                CaseReferred.CaseReferredID = CaseRefID;
                return CaseReferred;
            }

        }
    }
}
