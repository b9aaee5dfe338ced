/*
 * Lists, reads and inserts organization rows by passing BelvaNorOrganizations objects to
 * DataAccess.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class BelvaNorOrganizationBO
    {
        public static DataView GetBelvaNorOrganizationID()
        {
            return DataAccess.GetKeys<BelvaNorOrganizations>();
        }

        /// <summary>
        /// Gives an empty object with key 0 when no row matches.
        /// </summary>
        public static BelvaNorOrganizations GetBelvaNorOrganization(int belvaNorOrganizationID)
        {
            return DataAccess.GetByKey<BelvaNorOrganizations>(belvaNorOrganizationID);
        }

        /// <summary>
        /// When the key was 0, the new key is set back on the object, though it is not returned
        /// here.
        /// </summary>
        public static void InsertBelvaNorOrganization(BelvaNorOrganizations belvaNorOrganizations)
        {
            DataAccess.Insert(belvaNorOrganizations);
        }
    }
}
