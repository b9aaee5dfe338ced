/*
 * Binds every ethnicity to the grid on each request, postbacks included, because there is no
 * IsPostBack check.
 */
using System;
using BelvaNor.Business;

namespace BelvaNor.Web.MasterData.Ethnicities
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            gvEthnicity.DataSource = EthnicityBO.GetAll(false);
            gvEthnicity.DataBind();
        }
    }
}
