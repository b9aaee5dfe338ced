/*
 * Sync endpoint for ICRecommendations records. Get lists the IDs picked by
 * GetICRecommendationsIDForSync and loads each full record. Post updates when GUID is positive,
 * copying it into ICRecommendationID, and inserts otherwise.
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
    public class ICRecommendationsController : ApiController
    {
        public IEnumerable<ICRecommendations> Get()
        {
            List<ICRecommendations> LstICRecommendations = new List<ICRecommendations>();
            DataView dv = ICRecommendationsBO.GetICRecommendationsIDForSync();
            foreach (DataRowView d in dv)
            {
                ICRecommendations ICRecommendations = new ICRecommendations();
                // Records load one at a time, so the cost is one BO call per ID row.
                LstICRecommendations.Add(ICRecommendationsBO.GetICRecommendations(Convert.ToInt32(d["ICRecommendationID"])));
            }
            return LstICRecommendations;
        }
        public ICRecommendations Post(ICRecommendations ICRecommendations)
        {
            if (ICRecommendations.GUID > 0)
            {
                ICRecommendations.ICRecommendationID = ICRecommendations.GUID;
                ICRecommendationsBO.UpdateICRecommendations(ICRecommendations);
                return ICRecommendations;
            }
            else
            {
                // Unlike the update path, this controller assigns no ID before returning the
                // object.
                ICRecommendationsBO.InsertICRecommendations(ICRecommendations);
                return ICRecommendations;
            }
        }

    }
}
