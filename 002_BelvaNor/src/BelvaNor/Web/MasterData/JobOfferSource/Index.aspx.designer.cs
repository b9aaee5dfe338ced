namespace BelvaNor.Web.MasterData.JobOfferSource
{
    public partial class Index
    {
        protected global::System.Web.UI.WebControls.GridView gvJobOfferSource;
    }
}
