/*
 * Routes per-organisation service records, typed as ServicesProvidedPerBelvaNor, to the generic
 * DataAccess helpers: a sync lookup filtered by the caller, fetch by key, update, and an insert
 * that returns DataAccess.Insert's result.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class ServicesProvidedPerSaMIBO
    {
        /// <summary>
        /// The where text is passed unchanged to DataAccess.GetKeys; no condition is added here.
        /// </summary>
        public static DataView GetServicesProvidedPerSaMIIDForSync(string where)
        {
            return DataAccess.GetKeys<ServicesProvidedPerBelvaNor>(where);
        }

        public static ServicesProvidedPerBelvaNor GetServicesProvidedPerSaMIID(int serviceProvidedPerSaMIID)
        {
            return DataAccess.GetByKey<ServicesProvidedPerBelvaNor>(serviceProvidedPerSaMIID);
        }

        public static void UpdateServiceProvidedPerBelvaNor(ServicesProvidedPerBelvaNor servicesProvidedPerBelvaNor)
        {
            DataAccess.Update(servicesProvidedPerBelvaNor);
        }

        /// <summary>Returns the new key.</summary>
        public static int InsertServiceProvidedPerBelvaNor(ServicesProvidedPerBelvaNor servicesProvidedPerBelvaNor)
        {
            return DataAccess.Insert(servicesProvidedPerBelvaNor);
        }
    }
}
