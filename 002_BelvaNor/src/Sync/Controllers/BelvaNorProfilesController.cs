/*
 * Sync endpoint for profiles. Get gathers the user IDs of one organization, joins them into an OR
 * filter on CreatedBy, and loads each matching profile by ID. Post updates when GUID is positive,
 * using it as the profile ID, and inserts otherwise. Both paths set SyncStatus to 1 before saving.
 */
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;
using BelvaNor.Business;
using BelvaNor.DTO;
using System;

namespace Sync.Controllers
{
    public class BelvaNorProfilesController : ApiController
    {
        public IEnumerable<BelvaNorProfiles> Get(int Organization)
        {
            List<BelvaNorProfiles> lstProfiles = new List<BelvaNorProfiles>();
            DataView dvU = UserBO.GetUsersIDByOrganization(Organization);
            string rArgsU = "";
            // This guard is needed because, with no users, the string stays empty and
            // Remove(Length - 3) would throw; the caller gets an empty list instead.
            if (dvU.Count > 0)
            {
                foreach (DataRowView dU in dvU)
                {
                    rArgsU += "CreatedBy=" + dU["UserID"] + " OR ";
                }
                // Drops the trailing "OR ": users 5 and 7 give "CreatedBy=5 OR CreatedBy=7 ".
                string rArgsU1 = rArgsU.Remove(rArgsU.Length - 3);
                DataView dv = BelvaNorProfileBO.GetBelvaNorProfileIDForSync(rArgsU1);
                foreach (DataRowView d in dv)
                {
                    new BelvaNorProfiles();
                    lstProfiles.Add(BelvaNorProfileBO.GetBelvaNorProfile(Convert.ToInt32(d["BelvaNorProfileID"])));
                }
            }
            return lstProfiles;
        }
        public BelvaNorProfiles Post(BelvaNorProfiles BelvaNorProfiles)
        {

            if (BelvaNorProfiles.GUID > 0)
            {
                BelvaNorProfiles.BelvaNorProfileID = BelvaNorProfiles.GUID;
                BelvaNorProfiles.SyncStatus = 1;
                BelvaNorProfileBO.UpdateProfile(BelvaNorProfiles);
                return BelvaNorProfiles;
            }
            else
            {
                BelvaNorProfiles.SyncStatus = 1;
                int res = BelvaNorProfileBO.InsertProfile(BelvaNorProfiles);
                // The value InsertProfile returns becomes the profile ID on the object sent back
                // to the client.
                BelvaNorProfiles.BelvaNorProfileID = res;
                return BelvaNorProfiles;
            }
        }
    }
}
