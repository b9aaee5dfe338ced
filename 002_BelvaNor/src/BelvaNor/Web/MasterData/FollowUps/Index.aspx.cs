/*
 * Binds every follow-up to the grid on each request, postbacks included, because there is no
 * IsPostBack check.
 */
using System;
using BelvaNor.Business;

namespace BelvaNor.Web.MasterData.FollowUps
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            gvFollowUp.DataSource = FollowUpBO.GetAll(false);
            gvFollowUp.DataBind();
        }
    }
}
