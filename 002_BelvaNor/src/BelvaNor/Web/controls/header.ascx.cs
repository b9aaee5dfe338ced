namespace BelvaNor.Web.controls
{
    /// <summary>The menu at the top of the case pages.</summary>
    public class header : System.Web.UI.UserControl
    {
    }
}
