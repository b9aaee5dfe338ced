using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using BelvaNor.Business;
using BelvaNor.DTO;

namespace BelvaNor.Web.controllers
{
    public static class UserValid
    {
        public static bool ValidUser{get;set;}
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
            UserValid.ValidUser = UserBO.CheckUserAuthentication(user.UserName, user.Password);
            if (UserValid.ValidUser)
                return true;
            else return false;
        }
    }
}
