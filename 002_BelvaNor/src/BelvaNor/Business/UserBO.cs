using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class UserBO
    {
        public static bool CheckUserAuthentication(string userName, string password)
        {
            return GetUserByUserName(userName, password).UserID > 0;
        }

        /// <summary>The user with this name and password, or an empty user (UserID 0) when none matches.</summary>
        public static Users GetUserByUserName(string userName, string password)
        {
            return DataAccess.Get<Users>("UserName = @p0 AND Password = @p1", userName ?? "", password ?? "");
        }

        /// <summary>The name of the user's type, such as "ADMIN".</summary>
        public static string GetUserTypeName(int userTypeID)
        {
            DataView types = DataAccess.GetDataView("SELECT UserTypeName FROM tbl_user_types WHERE UserTypeID = @p0", userTypeID);
            return types.Count > 0 ? types[0]["UserTypeName"].ToString() : "";
        }

        public static Users GetUser(int userID)
        {
            return DataAccess.GetByKey<Users>(userID);
        }

        public static void InsertUser(Users user)
        {
            DataAccess.Insert(user);
        }

        public static void UpdateUser(Users user)
        {
            DataAccess.Update(user);
        }

        /// <summary>The users of one organisation, for the Sync service's user list.</summary>
        public static DataView GetAllUsersIDByOrganizationID(int organization)
        {
            return GetUsersIDByOrganization(organization);
        }

        /// <summary>The users of one organisation, whose records the Sync service hands out.</summary>
        public static DataView GetUsersIDByOrganization(int organization)
        {
            return DataAccess.GetDataView("SELECT UserID FROM tbl_users WHERE BelvaNorOrganizationID = @p0 ORDER BY UserID", organization);
        }
    }
}
