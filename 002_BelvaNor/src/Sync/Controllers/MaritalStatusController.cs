/*
 * Sync endpoint for marital statuses. Get loads every status whose ID GetMaritalStatusIDForSync
 * lists. Post updates when GUID is positive, using it as MaritalStatusID, and inserts otherwise.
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
    public class MaritalStatusController : ApiController
    {
        public IEnumerable<MaritalStatus> Get()
        {
            List<MaritalStatus> LstMaritalStatus = new List<MaritalStatus>();
            DataView dv = MaritalStatusBO.GetMaritalStatusIDForSync();
            foreach (DataRowView d in dv)
            {
                MaritalStatus maritalStatus = new MaritalStatus();
                // Each row costs a separate GetMaritalStatus lookup by its MaritalStatusID.
                LstMaritalStatus.Add(MaritalStatusBO.GetMaritalStatus(Convert.ToInt32(d["MaritalStatusID"])));
            }
            return LstMaritalStatus;
        }
        public MaritalStatus Post(MaritalStatus status)
        {
            if (status.GUID > 0)
            {
                status.MaritalStatusID = status.GUID;
                MaritalStatusBO.UpdateMaritalStatus(status);
                return status;
            }
            else
            {
                // No ID is set on this path before the object is echoed.
                MaritalStatusBO.InsertmaritalStatus(status);
                return status;
            }
        }
    }
}
