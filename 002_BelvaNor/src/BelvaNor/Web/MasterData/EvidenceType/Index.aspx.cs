/*
 * Binds every evidence type to the grid on each request, postbacks included, because there is no
 * IsPostBack check.
 */
using System;
using BelvaNor.Business;

namespace BelvaNor.Web.MasterData.EvidenceType
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            gvEvidenceType.DataSource = EvidenceTypeBO.GetAll(false);
            gvEvidenceType.DataBind();
        }
    }
}
