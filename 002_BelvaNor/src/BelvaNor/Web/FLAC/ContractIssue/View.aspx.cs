/*
 * Code-behind for a contract-issue view page whose load handler does nothing.
 */
using System;

namespace BelvaNor.Web.FLAC.ContractIssue
{
    public partial class View : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
