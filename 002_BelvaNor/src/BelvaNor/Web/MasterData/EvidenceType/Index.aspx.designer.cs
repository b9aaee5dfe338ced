namespace BelvaNor.Web.MasterData.EvidenceType
{
    public partial class Index
    {
        protected global::System.Web.UI.WebControls.GridView gvEvidenceType;
    }
}
