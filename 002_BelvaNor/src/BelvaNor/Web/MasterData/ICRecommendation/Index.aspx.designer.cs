namespace BelvaNor.Web.MasterData.ICRecommendation
{
    public partial class Index
    {
        protected global::System.Web.UI.WebControls.GridView gvICRecommendation;
    }
}
