/*
 * Code-behind page whose load handler does nothing on any request.
 */
using System;

namespace BelvaNor.Web.FLAC.Jailed
{
    public partial class View : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
