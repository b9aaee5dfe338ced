namespace BelvaNor.Web.FLAC.Reports
{
    public partial class CaseNatureReport
    {
        protected global::System.Web.UI.WebControls.Panel Panel3;

        protected global::System.Web.UI.WebControls.GridView gvNatureOfCase;

        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.GridView gvDeathCases;

        protected global::System.Web.UI.WebControls.Panel Panel2;

        protected global::System.Web.UI.WebControls.GridView gvMissingCases;

        protected global::System.Web.UI.WebControls.Panel Panel4;

        protected global::System.Web.UI.WebControls.GridView gvJailedCases;

        protected global::System.Web.UI.WebControls.Panel Panel5;

        protected global::System.Web.UI.WebControls.GridView gvHealthAndSafteyCases;

        protected global::System.Web.UI.WebControls.Panel Panel6;

        protected global::System.Web.UI.WebControls.GridView gvContractIssue;

        protected global::System.Web.UI.WebControls.Panel Panel7;

        protected global::System.Web.UI.WebControls.GridView gvDestinationCountrySummary;
    }
}
