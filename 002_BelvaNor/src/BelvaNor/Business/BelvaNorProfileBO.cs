using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class BelvaNorProfileBO
    {
        public static DataView GetBelvaNorProfileIDForSync(string where)
        {
            return DataAccess.GetKeys<BelvaNorProfiles>(where);
        }

        public static BelvaNorProfiles GetBelvaNorProfile(int belvaNorProfileID)
        {
            return DataAccess.GetByKey<BelvaNorProfiles>(belvaNorProfileID);
        }

        public static void UpdateProfile(BelvaNorProfiles belvaNorProfiles)
        {
            DataAccess.Update(belvaNorProfiles);
        }

        /// <summary>Returns the new key.</summary>
        public static int InsertProfile(BelvaNorProfiles belvaNorProfiles)
        {
            return DataAccess.Insert(belvaNorProfiles);
        }

        /// <summary>Runs the statement as given (api/UpdateSyncStatus); returns the number of rows it changed.</summary>
        public static int UpdateQuery(string sql)
        {
            return DataAccess.Execute(sql);
        }
    }
}
