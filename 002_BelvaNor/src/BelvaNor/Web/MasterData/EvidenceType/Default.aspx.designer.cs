namespace BelvaNor.Web.MasterData.EvidenceType
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
