namespace BelvaNor.Web.Training.TrnReport
{
    public partial class EmploymentByEvent
    {
        protected global::System.Web.UI.WebControls.TextBox txtSearchText;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.Button btnExportEmploymentRegular;

        protected global::System.Web.UI.WebControls.CheckBoxList chkOptions;

        protected global::System.Web.UI.WebControls.Label lblNoOfRecords;

        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.GridView gdvEmploymentRegularReport;
    }
}
