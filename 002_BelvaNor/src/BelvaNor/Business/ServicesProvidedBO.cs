/*
 * Forwards services-provided records to the generic DataAccess helpers typed with
 * ServicesProvided: an unfiltered sync lookup, fetch by key, update and insert. The insert drops
 * DataAccess.Insert's result.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class ServicesProvidedBO
    {
        public static DataView GetServicesProvidedIDForSync()
        {
            return DataAccess.GetKeys<ServicesProvided>();
        }

        public static ServicesProvided GetServicesProvided(int serviceProvidedID)
        {
            return DataAccess.GetByKey<ServicesProvided>(serviceProvidedID);
        }

        public static void UpdateServicesProvided(ServicesProvided servicesProvided)
        {
            DataAccess.Update(servicesProvided);
        }

        public static void InsertServicesProvided(ServicesProvided servicesProvided)
        {
            DataAccess.Insert(servicesProvided);
        }
    }
}
