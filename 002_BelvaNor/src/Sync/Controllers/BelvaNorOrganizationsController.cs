/*
 * Sync endpoint for organizations. Get lists organization IDs and loads each record in turn. Post
 * either adopts a client-sent GUID as the ID or inserts a new row.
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
    public class BelvaNorOrganizationsController : ApiController
    {
        public IEnumerable<BelvaNorOrganizations> Get()
        {
            List<BelvaNorOrganizations> lstOrgnization = new List<BelvaNorOrganizations>();
            DataView dv = BelvaNorOrganizationBO.GetBelvaNorOrganizationID();
            foreach (DataRowView d in dv)
            {
                // This makes one extra BO call per ID row, and the column name must match what
                // GetBelvaNorOrganizationID returns.
                lstOrgnization.Add(BelvaNorOrganizationBO.GetBelvaNorOrganization(Convert.ToInt32(d["BelvaNorOrganizationID"])));
            }
            return lstOrgnization;
        }


        public BelvaNorOrganizations Post(BelvaNorOrganizations objOrganization)
        {
            // With a positive GUID the object is only echoed back with its ID set; nothing is
            // written to storage.
            if (objOrganization.GUID > 0)
            {
                objOrganization.BelvaNorOrganizationID = objOrganization.GUID;
                return objOrganization;
            }
            else
            {
                BelvaNorOrganizationBO.InsertBelvaNorOrganization(objOrganization);
                return objOrganization;
            }
        }
    }
}
