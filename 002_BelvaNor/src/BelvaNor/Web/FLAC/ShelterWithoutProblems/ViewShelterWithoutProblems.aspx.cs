/*
 * Code-behind for the view page; its load handler runs no code of its own.
 */
using System;
using System.Web.UI;

namespace BelvaNor.Web.FLAC.ShelterWithoutProblems
{
    public partial class View : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
