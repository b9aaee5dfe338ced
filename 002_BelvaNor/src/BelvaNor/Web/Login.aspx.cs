/*
 * Checks the posted name and password. On success it stores the user's id, type name and case
 * types in the session and sends the browser to the case index.
 */
using System;
using System.Web.UI;
using BelvaNor.Business;
using BelvaNor.DTO;

namespace BelvaNor.Web
{
    public partial class Login : System.Web.UI.Page
    {
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            if (!UserBO.CheckUserAuthentication(txtUserName.Text, txtPassword.Text))
            {
                lblMessage.Text = "Invalid user name or password.";
                return;
            }
            // The user is read a second time with the same name and password to get the id, type
            // and case types that SignIn needs.
            Users user = UserBO.GetUserByUserName(txtUserName.Text, txtPassword.Text);
            UserAuthentication.SignIn(Page, user.UserID, UserBO.GetUserTypeName(user.UserTypeID), user.CaseTypes);
            Response.Redirect("~/FLAC/Index.aspx");
        }
    }
}
