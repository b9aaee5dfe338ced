/*
 * Binds every IC recommendation to the grid on each request, postbacks included, with no
 * IsPostBack check.
 */
using System;
using BelvaNor.Business;

namespace BelvaNor.Web.MasterData.ICRecommendation
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            gvICRecommendation.DataSource = ICRecommendationsBO.GetAll(false);
            gvICRecommendation.DataBind();
        }
    }
}
