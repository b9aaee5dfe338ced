namespace BelvaNor.Web.MasterData.Ethnicities
{
    public partial class Index
    {
        protected global::System.Web.UI.WebControls.GridView gvEthnicity;
    }
}
