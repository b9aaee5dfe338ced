namespace BelvaNor.Web.MasterData.FollowUps
{
    public partial class Index
    {
        protected global::System.Web.UI.WebControls.GridView gvFollowUp;
    }
}
