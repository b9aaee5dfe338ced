namespace BelvaNor.Web.MasterData.ICKnowledge
{
    public partial class Index
    {
        protected global::System.Web.UI.WebControls.GridView gvICKnowledge;
    }
}
