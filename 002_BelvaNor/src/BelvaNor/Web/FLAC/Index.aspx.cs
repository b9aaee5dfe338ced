/*
 * Fills a page of grids, one per case category, each keyed by a category string such as "death" or
 * "jailed". On the first, non-postback load, each loader either binds its grid from a business
 * object's GetCustom(key) or hides the grid's panel. Seven loaders allow this only when the user's
 * case types match the key or the user type is "ADMIN"; the shelter-without-problems grid is bound
 * for every user. Each paging handler re-fetches with the same key and records the new page index
 * in the shared Session key "pageNumber".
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

namespace BelvaNor.Web.FLAC
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
           
            // The loaders run only on the initial request; on postbacks nothing here rebinds, and
            // only the paging handler of the grid being paged fetches data again.
            if (!Page.IsPostBack)
            {
                LoadFLACProfileHealthNSaftey();
                LoadFLACProfileDeath();
                LoadFLACProfileShelterWithProblems();              
                LoadFLACProfileShelterWithoutProblems();
                LoadFLACProfileJailed();
                LoadFLACProfileOutOfContact();
                LoadFLACProfileContractIssue();
                LoadFLAC_FLPS_Profile();
            }
        }

        private void LoadFLACProfileHealthNSaftey()
        {
            // Access test: bind when AppCommonBO.CheckIfExists matches "health-and-safety" against
            // the user's case types, or when the user type equals "ADMIN" exactly
            // (case-sensitive). Because of the short-circuit ||, the user type is read only when
            // the first test fails.
            if (AppCommonBO.CheckIfExists("health-and-safety", UserAuthentication.GetCaseTypes(Page)) || UserAuthentication.GetUserType(Page)=="ADMIN")
            {
                gvFLACHealthNSaftey.DataSource = FLACProfileBO.GetCustom("health-and-safety");
                gvFLACHealthNSaftey.DataBind();
            }
            else
            { 
                // When access is denied, the panel is hidden and GetCustom is never called, so no
                // rows are fetched for this category.
                pnlHealthNSaftey.Visible = false;
            }
        }

        private void LoadFLACProfileDeath()
        {
            // The same pattern for "death". This key must match the string in
            // gvFLACDeath_PageIndexChanging, or paging would show a different set than the first
            // load.
            if (AppCommonBO.CheckIfExists("death", UserAuthentication.GetCaseTypes(Page)) || UserAuthentication.GetUserType(Page) == "ADMIN")
            {
                gvFLACDeath.DataSource = FLACProfileBO.GetCustom("death");
                gvFLACDeath.DataBind();
            }
            else
            {
                pnlDeath.Visible = false;
            }
        }
        
        protected void btnAdd_click(object sender, EventArgs e)
        {
        }
        protected void gvFLACHealthNSaftey_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName.Equals("cmdDelete"))
            {
                int index = Convert.ToInt32(e.CommandArgument);
            }
        }
        protected void gvFLACHealthNSaftey_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The data source is set again because the grid was bound on an earlier request.
            // PageIndex is set before DataBind so the bind renders the requested page; for
            // example, NewPageIndex 2 shows the third page, starting at row 2 × PageSize.
            gvFLACHealthNSaftey.DataSource = FLACProfileBO.GetCustom("health-and-safety");
            gvFLACHealthNSaftey.PageIndex = e.NewPageIndex;
            gvFLACHealthNSaftey.DataBind();
            // Every paging handler on this page writes this same Session key, so it holds the
            // index of whichever grid was paged last, not one value per grid.
            Session["pageNumber"] = e.NewPageIndex;
        }
        protected void gvFLACDeath_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName.Equals("cmdDelete"))
            {
                int index = Convert.ToInt32(e.CommandArgument);
            }
        }
        protected void gvFLACDeath_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            gvFLACDeath.DataSource = FLACProfileBO.GetCustom("death");
            gvFLACDeath.PageIndex = e.NewPageIndex;
            gvFLACDeath.DataBind();
            Session["pageNumber"] = e.NewPageIndex;
        }

        //Shelter
        private void LoadFLACProfileShelterWithProblems()
        {
            if (AppCommonBO.CheckIfExists("shelter-with-problems", UserAuthentication.GetCaseTypes(Page)) || UserAuthentication.GetUserType(Page) == "ADMIN")
            {
                // Both shelter grids read from FLACShelterProfileBO instead of FLACProfileBO,
                // while still using the same key-based GetCustom call.
                gvFLACShelterWithProblem.DataSource = FLACShelterProfileBO.GetCustom("shelter-with-problems");
                gvFLACShelterWithProblem.DataBind();
            }
            else
            {
                pnlShelterWithProblems.Visible = false;
            }
        }

        private void LoadFLACProfileShelterWithoutProblems()
        {
            //Shelter without problem
            gvFLACShelterWithoutProblem.DataSource = FLACShelterProfileBO.GetCustom("shelter-without-problems");
            // There is no case-type or ADMIN test here, and the designer declares no panel for
            // this grid, so it is bound for every user on first load.
            gvFLACShelterWithoutProblem.DataBind();          
            
        }

        protected void gvFLACShelterWithProblem_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName.Equals("cmdDelete"))
            {
                int index = Convert.ToInt32(e.CommandArgument);
            }
        }
        protected void gvFLACShelterWithProblem_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            //Shelter with problem
            gvFLACShelterWithProblem.DataSource = FLACShelterProfileBO.GetCustom("shelter-with-problems");
            // Re-fetches the "shelter-with-problems" set with the same key as the loader, so paged
            // results match the first page.
            gvFLACShelterWithProblem.PageIndex = e.NewPageIndex;
            gvFLACShelterWithProblem.DataBind();
            Session["pageNumber"] = e.NewPageIndex;
        }

        protected void gvFLACShelterWithoutProblem_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName.Equals("cmdDelete"))
            {
                int index = Convert.ToInt32(e.CommandArgument);
            }
        }
        protected void gvFLACShelterWithoutProblem_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Paging here binds the grid without any access check.
            gvFLACShelterWithoutProblem.DataSource = FLACShelterProfileBO.GetCustom("shelter-without-problems");
            gvFLACShelterWithoutProblem.PageIndex = e.NewPageIndex;
            gvFLACShelterWithoutProblem.DataBind();
            Session["pageNumber"] = e.NewPageIndex;
        }


        //Jailed

        private void LoadFLACProfileJailed()
        {
            // The same access test, using the key "jailed", which decides between binding
            // gvFLACJailed and hiding pnlJailed.
            if (AppCommonBO.CheckIfExists("jailed", UserAuthentication.GetCaseTypes(Page)) || UserAuthentication.GetUserType(Page) == "ADMIN")
            {
                gvFLACJailed.DataSource = FLACProfileBO.GetCustom("jailed");
                gvFLACJailed.DataBind();
            }
            else
            {
                pnlJailed.Visible = false;
            }            
        }
        protected void gvFLACJailed_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName.Equals("cmdDelete"))
            {
                int index = Convert.ToInt32(e.CommandArgument);
            }
        }
        protected void gvFLACJailed_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The key must stay identical to the one in LoadFLACProfileJailed so paging walks the
            // same result set.
            gvFLACJailed.DataSource = FLACProfileBO.GetCustom("jailed");
            gvFLACJailed.PageIndex = e.NewPageIndex;
            gvFLACJailed.DataBind();
            Session["pageNumber"] = e.NewPageIndex;
        }


        //Out of contact
        private void LoadFLACProfileOutOfContact()
        {
            // Access test for "out-of-contact": bind gvOutOfContact when the key matches the
            // user's case types or the user is "ADMIN", otherwise hide pnlOutOfContact.
            if (AppCommonBO.CheckIfExists("out-of-contact", UserAuthentication.GetCaseTypes(Page)) || UserAuthentication.GetUserType(Page) == "ADMIN")
            {
                gvOutOfContact.DataSource = FLACProfileBO.GetCustom("out-of-contact");
                gvOutOfContact.DataBind();
            }
            else
            {
                pnlOutOfContact.Visible = false;
            }
        }
        protected void gvOutOfContact_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName.Equals("cmdDelete"))
            {
                int index = Convert.ToInt32(e.CommandArgument);
            }
        }
        protected void gvOutOfContact_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Re-fetches on every page change. The full "out-of-contact" set is loaded, and the
            // grid itself picks the page's rows by PageIndex.
            gvOutOfContact.DataSource = FLACProfileBO.GetCustom("out-of-contact");
            gvOutOfContact.PageIndex = e.NewPageIndex;
            gvOutOfContact.DataBind();
            Session["pageNumber"] = e.NewPageIndex;
        }

        //Contract issue
        private void LoadFLACProfileContractIssue()
        {
            // Access test for "contract-issue"; a denied user gets pnlContractIssue hidden and no
            // call to GetCustom.
            if (AppCommonBO.CheckIfExists("contract-issue", UserAuthentication.GetCaseTypes(Page)) || UserAuthentication.GetUserType(Page) == "ADMIN")
            {
                gvContractIssue.DataSource = FLACProfileBO.GetCustom("contract-issue");
                gvContractIssue.DataBind();
            }
            else
            {
                pnlContractIssue.Visible = false;
            }
        }
        protected void gvContractIssue_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName.Equals("cmdDelete"))
            {
                int index = Convert.ToInt32(e.CommandArgument);
            }
        }
        protected void gvContractIssue_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Same re-fetch, set index, then bind order as the other paging handlers; swapping
            // PageIndex and DataBind would render the old page.
            gvContractIssue.DataSource = FLACProfileBO.GetCustom("contract-issue");
            gvContractIssue.PageIndex = e.NewPageIndex;
            gvContractIssue.DataBind();
            Session["pageNumber"] = e.NewPageIndex;
        }

        //Free Legal and Paralegal service
        private void LoadFLAC_FLPS_Profile()
        {
            // This category reads from FLAC_FLPC_ProfileBO. Its controls are named gvFLAPS and
            // pnlFLPAS, spelled differently from the key "free-legal-and-paralegal-service".
            if (AppCommonBO.CheckIfExists("free-legal-and-paralegal-service", UserAuthentication.GetCaseTypes(Page)) || UserAuthentication.GetUserType(Page) == "ADMIN")
            {
                gvFLAPS.DataSource = FLAC_FLPC_ProfileBO.GetCustom("free-legal-and-paralegal-service");
                gvFLAPS.DataBind();
            }
            else
            {
                // Hides pnlFLPAS when neither the case-type match nor the ADMIN check passes.
                pnlFLPAS.Visible = false;
            }
        }
        protected void gvFLAPS_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName.Equals("cmdDelete"))
            {
                int index = Convert.ToInt32(e.CommandArgument);
            }
        }
        protected void gvFLAPS_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Uses the same business object and key as LoadFLAC_FLPS_Profile; if only one of the
            // two is changed, the first page and later pages come from different sources.
            gvFLAPS.DataSource = FLAC_FLPC_ProfileBO.GetCustom("free-legal-and-paralegal-service");
            gvFLAPS.PageIndex = e.NewPageIndex;
            gvFLAPS.DataBind();
            // This write overwrites any page index stored by the other grids' handlers.
            Session["pageNumber"] = e.NewPageIndex;
        }

    }
}
