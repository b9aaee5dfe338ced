namespace BelvaNor.Web.Training.Controls
{
    /// <summary>The menu at the top of the training pages.</summary>
    public class Header : System.Web.UI.UserControl
    {
    }
}
