namespace BelvaNor.Web.FLAC.Reports.Ixvitec
{
    public partial class SummaryReport4
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView gvForeignEmployment;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.GridView gvPredepartureCost;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.GridView gvRecruitmentProcess;
    }
}
