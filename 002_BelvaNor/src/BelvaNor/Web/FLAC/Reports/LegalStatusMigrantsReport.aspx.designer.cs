namespace BelvaNor.Web.FLAC.Reports
{
    public partial class LegalStatusMigrantsReport
    {
        protected global::System.Web.UI.WebControls.Panel Panel3;

        protected global::System.Web.UI.WebControls.GridView gvDocumentedNepal;

        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.GridView gvUndocumentedNepal;

        protected global::System.Web.UI.WebControls.Panel Panel2;

        protected global::System.Web.UI.WebControls.GridView gvDocumentedDestination;

        protected global::System.Web.UI.WebControls.Panel Panel4;

        protected global::System.Web.UI.WebControls.GridView gvUndocumentedDestination;
    }
}
