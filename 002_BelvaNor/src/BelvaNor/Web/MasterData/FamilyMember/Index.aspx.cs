/*
 * Binds every family member to the grid on each request, postbacks included, because there is no
 * IsPostBack check.
 */
using System;
using BelvaNor.Business;

namespace BelvaNor.Web.MasterData.FamilyMember
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            gvFamilyMember.DataSource = FamilyMemberBO.GetAll(false);
            gvFamilyMember.DataBind();
        }
    }
}
