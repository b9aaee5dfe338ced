namespace BelvaNor.Web.MasterData.ICKnowledge
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
