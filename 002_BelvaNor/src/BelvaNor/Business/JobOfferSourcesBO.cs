/*
 * Routes job-offer-source records between the pages and DataAccess. The list comes from a
 * hand-written query; the sync lookup, fetch, update and insert use the generic helpers typed with
 * JobOfferSources.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class JobOfferSourcesBO
    {
        /// <summary>Every row, for the list page.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // Rows are sorted by ascending JobOfferSourceID, and JobOfferSourceDesc is passed as
            // the text column with the caller's flag to WithSelect.
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT JobOfferSourceID, JobOfferSourceDesc FROM tbl_job_offer_sources ORDER BY JobOfferSourceID"), includeTextSelect, "JobOfferSourceID", "JobOfferSourceDesc");
        }

        public static DataView GetJobOfferSourcesIDForSync()
        {
            return DataAccess.GetKeys<JobOfferSources>();
        }

        public static JobOfferSources GetJobOfferSources(int jobOfferSourceID)
        {
            return DataAccess.GetByKey<JobOfferSources>(jobOfferSourceID);
        }

        public static void UpdateJobOfferSources(JobOfferSources jobOfferSources)
        {
            DataAccess.Update(jobOfferSources);
        }

        /// <summary>
        /// DataAccess.Insert's return value is dropped here.
        /// </summary>
        public static void InsertJobOfferSources(JobOfferSources jobOfferSources)
        {
            DataAccess.Insert(jobOfferSources);
        }
    }
}
