namespace BelvaNor.Web.FLAC.Reports.Ixvitec
{
    public partial class SummaryReport2
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView gvDocumentsInPossession;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.GridView gvRouteOfDeparture;
    }
}
