/*
 * On every load of a page using this master, sends visitors who have no signed-in user to the
 * login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BelvaNor.Business;


namespace BelvaNor.Web
{
    public partial class Trainings : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            int userid = UserAuthentication.GetUserId(this.Page);
            // A user id of zero or less means no signed-in user.
            if (userid <= 0)
            {
                this.Response.Redirect("/Login.aspx");
            }
        }
    }
}
