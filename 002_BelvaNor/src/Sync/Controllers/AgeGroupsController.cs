/*
 * Syncs age groups over Web API. GET returns every age group listed for sync, loaded one at a
 * time. POST updates the group named by a positive GUID and inserts it otherwise.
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
    public class AgeGroupsController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<AgeGroups> Get()
        {
            List<AgeGroups> ageGroups = new List<AgeGroups>();
            DataView dvAgeGroupIDs = AgeGroupBO.GetAgeGroupIDForSync();
            foreach (DataRowView drAgeGroupID in dvAgeGroupIDs)
            {
                AgeGroups ageGroup = new AgeGroups();
                ageGroup = AgeGroupBO.GetAgeGroups(Convert.ToInt32(drAgeGroupID["AgeGroupID"]));
                ageGroups.Add(ageGroup);
            }
            return ageGroups;
        }

        // POST api/<controller>
        public AgeGroups Post(AgeGroups ageGroup)
        {
            // A GUID of zero or less takes the insert path.
            if (ageGroup.GUID > 0)
            {
                ageGroup.AgeGroupID = ageGroup.GUID;
                AgeGroupBO.UpdateAgeGroups(ageGroup);
                return ageGroup;
            }
            else
            {
                // On insert the client's AgeGroupID is copied into GUID. For example, AgeGroupID 4
                // with GUID 0 goes to InsertAgeGroup with GUID 4, and the same object is returned.
                ageGroup.GUID = ageGroup.AgeGroupID;
                AgeGroupBO.InsertAgeGroup(ageGroup);
                return ageGroup;
            }
              
            
        }
    }
}
