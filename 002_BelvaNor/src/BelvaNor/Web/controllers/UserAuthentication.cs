/*
 * Session-based login for the Web API. Post checks the credentials through UserBO and stores the
 * outcome in the session, and other endpoints read it back through UserValid.ValidUser.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using BelvaNor.Business;
using BelvaNor.DTO;

namespace BelvaNor.Web.controllers
{
    /// <summary>Whether the caller has logged in through api/UserAuthentication, kept in its own session.</summary>
    public static class UserValid
    {
        public static bool ValidUser
        {
            // A missing or non-bool entry reads as false, so a fresh session starts logged out.
            // The request must have a session, or this access throws.
            get { return HttpContext.Current.Session["ValidUser"] as bool? == true; }
            set { HttpContext.Current.Session["ValidUser"] = value; }
        }
    }
    public class UserAuthenticationController : ApiController
    {
        public IEnumerable<string> Get()
        {
            if (UserValid.ValidUser)
                return new string[] { "value1", "value2" };
            else
                return new string[] { "Invalid UserrInformation", "Passwd" };
        }
        public bool Post(Users user)
        {
            // Every Post overwrites the flag, so a failed attempt also logs out an earlier
            // success.
            UserValid.ValidUser = UserBO.CheckUserAuthentication(user.UserName, user.Password);
            if (UserValid.ValidUser)
                return true;
            else return false;
        }
    }
}
