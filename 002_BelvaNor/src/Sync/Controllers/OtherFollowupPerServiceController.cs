/*
 * Sync endpoint for per-service follow-ups. Get turns an organization's users into a CreatedBy OR
 * filter, asks for matching follow-up IDs and loads each record. Post stamps SyncStatus 1, then
 * updates when GUID is positive, using it as OtherFollowUpPerServiceID, or inserts and takes the
 * returned ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;
using BelvaNor.Business;
using BelvaNor.DTO;

namespace Sync.Controllers
{
    public class OtherFollowupPerServiceController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<OtherFollowupPerService> Get(int Organization)
        {
            List<OtherFollowupPerService> LstOtherFollowupPerService = new List<OtherFollowupPerService>();
            DataView dvU = UserBO.GetUsersIDByOrganization(Organization);
            System.String rArgsU = "";
            // Without users the filter would stay empty and Remove(Length - 3) would throw, so
            // this guard yields an empty list instead of a query.
            if (dvU.Count > 0)
            {
                foreach (DataRowView dU in dvU)
                {
                    rArgsU += "CreatedBy=" + dU["UserID"] + " OR ";
                }
                // Trims the last "OR ": users 3 and 9 become "CreatedBy=3 OR CreatedBy=9 ".
                string rArgsU1 = rArgsU.Remove(rArgsU.Length - 3);
                DataView dv = OtherFollowupPerServiceBO.GetOtherFollowupPerServiceIDForSync(rArgsU1);
                foreach (DataRowView d in dv)
                {
                    OtherFollowupPerService OtherFollowupPerService = new OtherFollowupPerService();
                    // Loads each full follow-up by its ID, one BO call per row.
                    LstOtherFollowupPerService.Add(OtherFollowupPerServiceBO.GetOtherFollowUpInfoPerService(Convert.ToInt32(d["OtherFollowUpPerServiceID"])));
                }
            }
            return LstOtherFollowupPerService;
        }

        public OtherFollowupPerService Post(OtherFollowupPerService OtherFollowupPerService)
        {

            if (OtherFollowupPerService.GUID > 0)
            {
                OtherFollowupPerService.SyncStatus = 1;
                OtherFollowupPerService.OtherFollowUpPerServiceID = OtherFollowupPerService.GUID;
                OtherFollowupPerServiceBO.UpdateOtherFollowUp(OtherFollowupPerService);
                return OtherFollowupPerService;
            }
            else
            {
                OtherFollowupPerService.SyncStatus = 1;
                int res = OtherFollowupPerServiceBO.InsertOtherFollowUp(OtherFollowupPerService);
                // The insert's return value becomes the record's ID in the response, so the client
                // receives the server key.
                OtherFollowupPerService.OtherFollowUpPerServiceID = res;
                return OtherFollowupPerService;
            }
        }
    }
}
