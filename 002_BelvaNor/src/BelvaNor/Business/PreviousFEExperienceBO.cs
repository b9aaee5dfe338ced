/*
 * Routes previous foreign-employment experience records to the generic DataAccess helpers typed
 * with PreviousFEExperiences: a filtered sync lookup, fetch by key, update, and an insert that
 * returns DataAccess.Insert's result.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class PreviousFEExperienceBO
    {
        /// <summary>
        /// The caller's where text goes to DataAccess.GetKeys unchanged, so it alone decides which
        /// rows come back.
        /// </summary>
        public static DataView GetPreviousFEExperienceIDForSync(string where)
        {
            return DataAccess.GetKeys<PreviousFEExperiences>(where);
        }

        public static PreviousFEExperiences GetFEExperience(int foreignEmploymentExperienceID)
        {
            return DataAccess.GetByKey<PreviousFEExperiences>(foreignEmploymentExperienceID);
        }

        public static void UpdateFEExperience(PreviousFEExperiences previousFEExperiences)
        {
            DataAccess.Update(previousFEExperiences);
        }

        /// <summary>Returns the new key.</summary>
        public static int InsertFEExperience(PreviousFEExperiences previousFEExperiences)
        {
            return DataAccess.Insert(previousFEExperiences);
        }
    }
}
