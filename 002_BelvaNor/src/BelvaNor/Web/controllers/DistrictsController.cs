/*
 * Syncs districts over Web API. GET returns every district on the sync list, loading each one by
 * its ID. POST either echoes back a record that already has a server key or inserts a new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Http;
using BelvaNor.DTO;
using BelvaNor.Business;

using System.Net.Http;


namespace BelvaNor.Web.controllers
{
    public class DistrictsController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<Districts> Get()
        {
            List<Districts> districts = new List<Districts>();
            // Only IDs come back here, and each row then costs one GetDistrict call.
            DataView dvDistrictIDs = DistrictBO.GetDistrictIDForSync();
	        foreach (DataRowView drDistrictIDs in dvDistrictIDs)
	        {
		        Districts district = new Districts();
		        district = DistrictBO.GetDistrict(Convert.ToInt32(drDistrictIDs["DistrictID"]));
		        districts.Add(district);
	        }
            return districts;
           
        }

        // POST api/<controller>
        public Districts Post(Districts Districts)
        {
            // A positive GUID is treated as the server key. The record gets that ID and SyncStatus
            // 1 and is returned without any DistrictBO call.
            if (Districts.GUID > 0)
            {
                Districts.DistrictID = Districts.GUID;
                Districts.SyncStatus = 1;
                return Districts;
            }
            else
            {
                DistrictBO.InsertDistrict(Districts);
                return Districts;
            }

        }
    }
}
