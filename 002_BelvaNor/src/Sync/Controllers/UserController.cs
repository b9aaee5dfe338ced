/*
 * Sync endpoint for users. Get loads every user that GetAllUsersIDByOrganizationID lists for the
 * given organization. Post updates when GUID is positive, using it as UserID, and inserts
 * otherwise.
 */
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;
using BelvaNor.Business;
using BelvaNor.DTO;
using System;

namespace Sync.Controllers
{
    public class UserController : ApiController
    {
        public IEnumerable<Users> Get(int Organization)
        {
            List<Users> LstUser = new List<Users>();
            DataView dv = UserBO.GetAllUsersIDByOrganizationID(Organization);
            foreach (DataRowView d in dv)
            {
                new Users();
                // Each user is loaded by its own GetUser call.
                LstUser.Add(UserBO.GetUser(Convert.ToInt32(d["UserID"])));
            }
            return LstUser;
        }
        public Users Post(Users user)
        {
            if (user.GUID > 0)
            {
                user.UserID = user.GUID;
                UserBO.UpdateUser(user);
                return user;
            }
            else
            {
                // This path assigns no UserID before echoing the object.
                UserBO.InsertUser(user);
                return user;
            }
        }
    }
}
