/*
 * Lists, reads, updates and inserts age groups by passing AgeGroups objects to DataAccess.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class AgeGroupBO
    {
        public static DataView GetAgeGroupIDForSync()
        {
            return DataAccess.GetKeys<AgeGroups>();
        }

        public static AgeGroups GetAgeGroups(int ageGroupID)
        {
            // Gives an empty AgeGroups, with key 0 and a null description, when no row has this
            // key.
            return DataAccess.GetByKey<AgeGroups>(ageGroupID);
        }

        public static void UpdateAgeGroups(AgeGroups ageGroups)
        {
            DataAccess.Update(ageGroups);
        }

        /// <summary>
        /// A key of 0 gets the database's new key, set back on ageGroups; any other key is written
        /// as given.
        /// </summary>
        public static void InsertAgeGroup(AgeGroups ageGroups)
        {
            DataAccess.Insert(ageGroups);
        }
    }
}
