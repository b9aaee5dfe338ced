/*
 * A Web Forms page whose Page_Load handler is empty, so it loads and binds no data.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BelvaNor.Web.FLAC.FLAPS
{
    public partial class View : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
