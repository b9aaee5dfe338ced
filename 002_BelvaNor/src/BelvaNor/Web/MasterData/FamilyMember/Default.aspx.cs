/*
 * Sends any request for this page straight on to the FamilyMember Index page, which ends the
 * current response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BelvaNor.Web.MasterData.FamilyMember
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Redirect("/MasterData/FamilyMember/Index.aspx");
        }
    }
}
