namespace BelvaNor.Web.MasterData.Ethnicities
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
