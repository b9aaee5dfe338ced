/*
 * Syncs IC knowledge records over Web API. GET lists every record whose ID is on the sync list,
 * loaded by ID. POST updates the record named by a positive GUID and inserts it otherwise.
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
    public class ICKnowledgeController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<ICKnowledges> Get()
        {
            
            List<ICKnowledges> ICknowledges = new List<ICKnowledges>();
            // The sync query yields only IDs, and each ID costs a further GetICKnowledges call.
            DataView dvICKnowledgeID = ICKnowledgesBO.GetICKnowledgeIDForSync();
                foreach (DataRowView drICKnowledgeID in dvICKnowledgeID)
                {
                    ICKnowledges ICknowledge = new ICKnowledges();
                    ICknowledge = ICKnowledgesBO.GetICKnowledges(Convert.ToInt32(drICKnowledgeID["ICKnowledgeID"]));
                    ICknowledges.Add(ICknowledge);
                }
            return ICknowledges;
        }
        public ICKnowledges Post(ICKnowledges knowledge)
        {
            // A GUID above zero becomes ICKnowledgeID for the update. The posted object is
            // returned on both paths.
            if (knowledge.GUID > 0)
            {
                knowledge.ICKnowledgeID = knowledge.GUID;
                  
                ICKnowledgesBO.UpdateICKnowledges(knowledge);
                return knowledge;
            }
            else
            {
                ICKnowledgesBO.InsertICKnowledges(knowledge);
                return knowledge;
            }
        }
    }
}
