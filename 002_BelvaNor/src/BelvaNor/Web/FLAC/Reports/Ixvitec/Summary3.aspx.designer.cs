namespace BelvaNor.Web.FLAC.Reports.Ixvitec
{
    public partial class Summary3
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView gvEducationStatus;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.GridView gvAgeStatus;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.GridView gvMaritalStatus;
    }
}
