/*
 * Binds every IC knowledge row to the grid on each request, postbacks included, with no IsPostBack
 * check.
 */
using System;
using BelvaNor.Business;

namespace BelvaNor.Web.MasterData.ICKnowledge
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            gvICKnowledge.DataSource = ICKnowledgesBO.GetAll(false);
            gvICKnowledge.DataBind();
        }
    }
}
