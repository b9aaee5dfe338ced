/*
 * Sync endpoint for job offer sources. Get fetches the IDs chosen by GetJobOfferSourcesIDForSync
 * and loads each record by ID. Post treats a positive GUID as an existing JobOfferSourceID to
 * update, and inserts otherwise.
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
    public class JobOfferSourceController : ApiController
    {
        public IEnumerable<JobOfferSources> Get()
        {
            List<JobOfferSources> LstJobOfferSources = new List<JobOfferSources>();
            DataView dv = JobOfferSourcesBO.GetJobOfferSourcesIDForSync();
            foreach (DataRowView d in dv)
            {
                JobOfferSources jobOfferSources = new JobOfferSources();
                // The column JobOfferSourceID must be present in each row, or Convert.ToInt32
                // receives no usable value.
                LstJobOfferSources.Add(JobOfferSourcesBO.GetJobOfferSources(Convert.ToInt32(d["JobOfferSourceID"])));
            }
            return LstJobOfferSources;
        }
        public JobOfferSources Post(JobOfferSources jobOfferSources)
        {
            // A GUID of 0 or below takes the insert branch; only a positive GUID is treated as an
            // existing ID.
            if (jobOfferSources.GUID > 0)
            {
                jobOfferSources.JobOfferSourceID = jobOfferSources.GUID;
                JobOfferSourcesBO.UpdateJobOfferSources(jobOfferSources);
                return jobOfferSources;
            }
            else
            {
                JobOfferSourcesBO.InsertJobOfferSources(jobOfferSources);
                return jobOfferSources;
            }
        }
    }
}
