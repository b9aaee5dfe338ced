/*
 * Code-behind for the Test page; it does no work when the page loads.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BelvaNor.Web.MasterData.Castes
{
    public partial class Test : System.Web.UI.Page
    {
 
        /// <summary>
        /// Empty body, so neither first requests nor postbacks change any controls.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
