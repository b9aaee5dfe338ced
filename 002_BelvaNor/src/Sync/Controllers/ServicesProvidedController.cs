/*
 * Sync endpoint for provided services. Get loads every record whose ID
 * GetServicesProvidedIDForSync returns. Post updates when GUID is positive, copying it into
 * ServiceProvidedID, and inserts otherwise.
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
    public class ServicesProvidedController : ApiController
    {
        public IEnumerable<ServicesProvided> Get()
        {
            List<ServicesProvided> LstServicesProvided = new List<ServicesProvided>();
            DataView dv = ServicesProvidedBO.GetServicesProvidedIDForSync();
            foreach (DataRowView d in dv)
            {
                ServicesProvided ServicesProvided = new ServicesProvided();
                // A separate GetServicesProvided call runs for each ServiceProvidedID row.
                LstServicesProvided.Add(ServicesProvidedBO.GetServicesProvided(Convert.ToInt32(d["ServiceProvidedID"])));
            }
            return LstServicesProvided;
        }
        public ServicesProvided Post(ServicesProvided ServicesProvided)
        {
            if (ServicesProvided.GUID > 0)
            {
                ServicesProvided.ServiceProvidedID = ServicesProvided.GUID;
                ServicesProvidedBO.UpdateServicesProvided(ServicesProvided);
                return ServicesProvided;
            }
            else
            {
                // No ID is assigned here before the object is returned.
                ServicesProvidedBO.InsertServicesProvided(ServicesProvided);
                return ServicesProvided;
            }
        }
    }
}
