/*
 * Forwards user-type records to the generic DataAccess helpers typed with UserTypes: an unfiltered
 * sync lookup, fetch by key, update and insert. The insert drops DataAccess.Insert's result.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class UserTypeBO
    {
        public static DataView GetAllForSync()
        {
            return DataAccess.GetKeys<UserTypes>();
        }

        public static UserTypes GetUserTypes(int userTypeID)
        {
            return DataAccess.GetByKey<UserTypes>(userTypeID);
        }

        public static void UpdateUserTypes(UserTypes userTypes)
        {
            DataAccess.Update(userTypes);
        }

        public static void InsertUserTypes(UserTypes userTypes)
        {
            DataAccess.Insert(userTypes);
        }
    }
}
