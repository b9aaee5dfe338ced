/*
 * Syncs ethnicity records over Web API. GET returns every ethnicity on the sync list, fetched one
 * ID at a time. POST updates by a positive GUID or inserts otherwise, and returns the posted
 * object.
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
    public class EthnicityController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<Ethnicity> Get()
        {
            List<Ethnicity> eths = new List<Ethnicity>();
            DataView dvETHIDs = EthnicityBO.GetEthnicityIDForSync();
	        foreach (DataRowView drETHID in dvETHIDs)
	        {
		        Ethnicity eth = new Ethnicity();
                eth = EthnicityBO.GetEthnicity(Convert.ToInt32(drETHID["EthnicityID"]));
                eths.Add(eth);
	        }
            return eths;
        }

        // POST api/<controller>
        public Ethnicity Post(Ethnicity ethnicity)
        {
            // The GUID is the server key and overwrites EthnicityID so the update hits that row.
            // SyncStatus is not touched on either path.
            if (ethnicity.GUID > 0)
            {
                ethnicity.EthnicityID = ethnicity.GUID;
                EthnicityBO.UpdateEthnicity(ethnicity);
                return ethnicity;
            }
            else
            {
                EthnicityBO.InsertEthnicity(ethnicity);
                return ethnicity;
            }
              
            
        }
    }
}
