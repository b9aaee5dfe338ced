/*
 * Sync endpoint for job offered types. Get takes the IDs from GetJobOfferedTypeIDForSync and loads
 * each type individually. Post copies a positive GUID into JobOfferedTypeID and updates, or
 * inserts when GUID is 0 or negative.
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
    public class JobOfferedTypeController : ApiController
    {
        public IEnumerable<JobOfferedTypes> Get()
        {
            List<JobOfferedTypes> LstJobOfferedTypes = new List<JobOfferedTypes>();
            DataView dv = JobOfferedTypesBO.GetJobOfferedTypeIDForSync();
            foreach (DataRowView d in dv)
            {
                JobOfferedTypes jobOfferedType = new JobOfferedTypes();
                // This makes one GetJobOfferedTypes call per listed ID, keeping the order of the
                // DataView.
                LstJobOfferedTypes.Add(JobOfferedTypesBO.GetJobOfferedTypes(Convert.ToInt32(d["JobOfferedTypeID"])));
            }
            return LstJobOfferedTypes;
        }
        public JobOfferedTypes Post(JobOfferedTypes jobOfferedType)
        {
            if (jobOfferedType.GUID > 0)
            {
                jobOfferedType.JobOfferedTypeID = jobOfferedType.GUID;
                JobOfferedTypesBO.UpdateJobOfferedTypes(jobOfferedType);
                return jobOfferedType;
            }
            else
            {
                // The object is returned without an ID assigned by this controller.
                JobOfferedTypesBO.InsertJobOfferedTypes(jobOfferedType);
                return jobOfferedType;
            }
        }
    }
}
