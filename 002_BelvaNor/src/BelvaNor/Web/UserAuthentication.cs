using System;
using System.Web.UI;

namespace BelvaNor.Web
{
    /// <summary>
    /// Who is logged in, as Login.aspx keeps it in the session.
    /// </summary>
    public static class UserAuthentication
    {
        /// <summary>Keeps the logged-in user in the session.</summary>
        public static void SignIn(Page page, int userId, string userType, string caseTypes)
        {
            page.Session["UserID"] = userId;
            page.Session["UserType"] = userType;
            page.Session["CaseTypes"] = (caseTypes ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The logged-in user's id; 0 when nobody is logged in.</summary>
        public static int GetUserId(Page page)
        {
            object userId = page.Session["UserID"];
            return userId == null ? 0 : (int)userId;
        }

        /// <summary>The name of the logged-in user's type ("ADMIN" for an administrator).</summary>
        public static string GetUserType(Page page)
        {
            return page.Session["UserType"] as string ?? "";
        }

        /// <summary>The case-type keys (such as "health-and-safety") the logged-in user may see.</summary>
        public static string[] GetCaseTypes(Page page)
        {
            return page.Session["CaseTypes"] as string[] ?? new string[0];
        }
    }
}
