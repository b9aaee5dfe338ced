/*
 * Syncs educational statuses over Web API. GET builds its list by fetching each status whose ID is
 * on the sync list. POST either updates the status named by a positive GUID or inserts a new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Http;
using BelvaNor.Business;
using BelvaNor.DTO;
using System.Net.Http;

namespace Sync.Controllers
{
    public class EducationalStatusController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<EducationalStatus> Get()
        {
            
            List<EducationalStatus> EduStatuss = new List<EducationalStatus>();
            DataView dvEduStatusIDs = EducationalStatusBO.GetEducationalStatusIDForSync();
                foreach (DataRowView drEduStatusID in dvEduStatusIDs)
                {
                    EducationalStatus EduStatus = new EducationalStatus();
                    EduStatus = EducationalStatusBO.GetEducationalStatus(Convert.ToInt32(drEduStatusID["EducationalStatusID"]));
           
                    EduStatuss.Add(EduStatus);
                }
            return EduStatuss;
        }
        // POST api/<controller>
        public EducationalStatus Post(EducationalStatus education)
        {
            // A positive GUID is the server key and replaces the incoming EducationalStatusID for
            // the update.
            if (education.GUID > 0)
            {
                education.EducationalStatusID = education.GUID;
                
                EducationalStatusBO.UpdateEducationalStatus(education);
                return education;
            }
            else
            {
                // Before the insert, the client's EducationalStatusID is copied into GUID. An
                // incoming ID of 3 with GUID 0 is passed on with GUID 3.
                education.GUID = education.EducationalStatusID;
                EducationalStatusBO.InsertEduationalStatus(education);
                return education;
            }
        }
    }
}
