/*
 * Sync endpoint for user types. Get loads each type whose ID GetAllForSync lists. Post copies a
 * positive GUID into UserTypeID and updates, and otherwise inserts.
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
    public class UserTypeController : ApiController
    {
        public List<UserTypes> Get()
        {
            List<UserTypes> LstUser = new List<UserTypes>();
            DataView dv = UserTypeBO.GetAllForSync();
            foreach (DataRowView d in dv)
            {
                UserTypes user = new UserTypes();
                // This makes one GetUserTypes call per UserTypeID row.
                LstUser.Add(UserTypeBO.GetUserTypes(Convert.ToInt32(d["UserTypeID"])));
            }
            return LstUser;
        }
        public UserTypes Post(UserTypes userType)
        {

            if (userType.GUID > 0)
            {
                userType.UserTypeID = userType.GUID;
                UserTypeBO.UpdateUserTypes(userType);
                return userType;
            }
            else
            {
                // The object comes back without an ID assigned by this controller.
                UserTypeBO.InsertUserTypes(userType);
                return userType;
            }
        }
    }
}
