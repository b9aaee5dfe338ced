/*
 * Code-behind whose only handler, Page_Load, is empty, so this class adds no behavior to the page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BelvaNor.Web.FLAC.Death
{
    /// <summary>
    /// Summary description for View
    /// </summary>
    public partial class View : System.Web.UI.Page
    {
        #region EventHandler
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
