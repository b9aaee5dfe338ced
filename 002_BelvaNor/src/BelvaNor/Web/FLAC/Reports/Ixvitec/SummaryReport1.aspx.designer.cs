namespace BelvaNor.Web.FLAC.Reports.Ixvitec
{
    public partial class SummaryReport1
    {
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.GridView gvWomenClients;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView gvLegalStatus;
    }
}
