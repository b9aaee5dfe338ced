/*
 * Web page code-behind whose load handler is empty, so it adds no server-side behavior.
 */
using System;

namespace BelvaNor.Web.FLAC.OutOfContact
{
    public partial class View : System.Web.UI.Page
    {
        #region  Event

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
