/*
 * Sync endpoint for passport statuses. Get loads each status listed by GetPassporttatusIDForSync.
 * Post copies a positive GUID into PassportStatusID and updates, or inserts when GUID is 0 or
 * below.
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
    public class PassportStatusController : ApiController
    {
        public IEnumerable<PassportStatus> Get()
        {
            List<PassportStatus> LstPassportStatus = new List<PassportStatus>();
            DataView dv = PassportStatusBO.GetPassporttatusIDForSync();
            foreach (DataRowView d in dv)
            {
                PassportStatus passport = new PassportStatus();
                // This makes one GetPassportStatus call per ID row from the DataView.
                LstPassportStatus.Add(PassportStatusBO.GetPassportStatus(Convert.ToInt32(d["PassportStatusID"])));
            }
            return LstPassportStatus;
        }
        public PassportStatus Post(PassportStatus passport)
        {
            if (passport.GUID > 0)
            {
                passport.PassportStatusID = passport.GUID;
                PassportStatusBO.UpdatePassportStatus(passport);
                return passport;
            }
            else
            {
                // This path echoes the object without assigning an ID.
                PassportStatusBO.InsertPassportStatus(passport);
                return passport;
            }
        }
    }
}
