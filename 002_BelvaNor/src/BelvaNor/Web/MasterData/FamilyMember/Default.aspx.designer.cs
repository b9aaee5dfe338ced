namespace BelvaNor.Web.MasterData.FamilyMember
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
