/*
 * Binds every job-offer source to the grid on each request, postbacks included, with no IsPostBack
 * check.
 */
using System;
using BelvaNor.Business;

namespace BelvaNor.Web.MasterData.JobOfferSource
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            gvJobOfferSource.DataSource = JobOfferSourcesBO.GetAll(false);
            gvJobOfferSource.DataBind();
        }
    }
}
