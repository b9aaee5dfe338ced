/*
 * Master page for case pages that sends anyone without a positive user id to the login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BelvaNor.Business;
using BelvaNor.DTO;
using BelvaNor.Web;
namespace BelvaNor.Web
{
    public partial class CaseMaster : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (UserAuthentication.GetUserId(this.Page) <= 0)
            {
                // With one argument, Redirect ends the response, so the rest of this request does
                // not run.
                Response.Redirect("/Login.aspx");
            }
        }
    }
}
