/*
 * Forwards job-offered-type records to the generic DataAccess helpers typed with JobOfferedTypes:
 * an unfiltered sync lookup, fetch by key, update and insert. There is no list query here.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class JobOfferedTypesBO
    {
        public static DataView GetJobOfferedTypeIDForSync()
        {
            return DataAccess.GetKeys<JobOfferedTypes>();
        }

        public static JobOfferedTypes GetJobOfferedTypes(int jobOfferedTypeID)
        {
            return DataAccess.GetByKey<JobOfferedTypes>(jobOfferedTypeID);
        }

        public static void UpdateJobOfferedTypes(JobOfferedTypes jobOfferedTypes)
        {
            DataAccess.Update(jobOfferedTypes);
        }

        public static void InsertJobOfferedTypes(JobOfferedTypes jobOfferedTypes)
        {
            DataAccess.Insert(jobOfferedTypes);
        }
    }
}
