/*
 * Sync endpoint for services provided per BelvaNor, backed by ServicesProvidedPerSaMIBO. Get
 * collects one organization's user IDs into a CreatedBy OR filter, fetches matching
 * ServiceProvidedPerSaMIID values and loads each record. Post sets SyncStatus to 1, then updates
 * when GUID is positive, using it as the ID, or inserts and stores the returned ID.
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
    public class ServiceProvidedPerBelvaNorController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<ServicesProvidedPerBelvaNor> Get(int Organization)
        {
            List<ServicesProvidedPerBelvaNor> LstServicesProvidedPerBelvaNor = new List<ServicesProvidedPerBelvaNor>();
            DataView dvU = UserBO.GetUsersIDByOrganization(Organization);
            string rArgsU = "";
            // If the organization has no users, the string stays empty and Remove(Length - 3)
            // would throw, so the method skips the query and returns an empty list.
            if (dvU.Count > 0)
            {
                foreach (DataRowView dU in dvU)
                {
                    rArgsU += "CreatedBy=" + dU["UserID"] + " OR ";
                }
                // Cuts the final "OR ": users 2 and 6 yield "CreatedBy=2 OR CreatedBy=6 ".
                string rArgsU1 = rArgsU.Remove(rArgsU.Length - 3);
                DataView dv = ServicesProvidedPerSaMIBO.GetServicesProvidedPerSaMIIDForSync(rArgsU1);
                foreach (DataRowView d in dv)
                {
                    ServicesProvidedPerBelvaNor ServicesProvidedPerBelvaNor = new ServicesProvidedPerBelvaNor();
                    // Each record is fetched separately, one BO call per ID row.
                    LstServicesProvidedPerBelvaNor.Add(ServicesProvidedPerSaMIBO.GetServicesProvidedPerSaMIID(Convert.ToInt32(d["ServiceProvidedPerSaMIID"])));
                }
            }
            return LstServicesProvidedPerBelvaNor;
        }
        public ServicesProvidedPerBelvaNor Post(ServicesProvidedPerBelvaNor ServicesProvidedPerBelvaNor)
        {
            if (ServicesProvidedPerBelvaNor.GUID > 0)
            {
                ServicesProvidedPerBelvaNor.SyncStatus = 1;
                ServicesProvidedPerBelvaNor.ServiceProvidedPerSaMIID = ServicesProvidedPerBelvaNor.GUID;
                ServicesProvidedPerSaMIBO.UpdateServiceProvidedPerBelvaNor(ServicesProvidedPerBelvaNor);
                return ServicesProvidedPerBelvaNor;
            }
            else
            {
                ServicesProvidedPerBelvaNor.SyncStatus = 1;
                int res = ServicesProvidedPerSaMIBO.InsertServiceProvidedPerBelvaNor(ServicesProvidedPerBelvaNor);
                // The key returned by the insert replaces the ID on the echoed object.
                ServicesProvidedPerBelvaNor.ServiceProvidedPerSaMIID = res;
                return ServicesProvidedPerBelvaNor;
            }
        }
    }
}
