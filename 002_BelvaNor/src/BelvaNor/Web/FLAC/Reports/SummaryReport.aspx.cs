/*
 * Fills four grids from FLACProfileBO. The case-received pair and the sex-disaggregation pair each
 * get the overall summary report and the district summary report. Each section loads inside its
 * own try block, so a failure in the first still lets the second run.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BelvaNor.Business;
using BelvaNor.DTO;

namespace BelvaNor.Web.FLAC.Reports
{
    public partial class SummaryReport : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                try
                {
                    LoadCaseReceivedSummary();
                }
                catch (Exception ex)
                {

                }
                try
                {
                    LoadSexDisagregationSummary();
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Binds the overall summary to one grid and the per-district summary to the other.
        /// </summary>
        protected void LoadCaseReceivedSummary()
        {
            gvSummaryCaseReceived.DataSource = FLACProfileBO.GetSummaryReport();
            gvSummaryCaseReceived.DataBind();

            gvCaseReceived.DataSource = FLACProfileBO.GetDistrictSummaryReport();
            gvCaseReceived.DataBind();
        }

        protected void LoadSexDisagregationSummary()
        {
            // Calls the same two business methods as LoadCaseReceivedSummary, so each report is
            // fetched once per section.
            gvSummarySexDisagregation.DataSource = FLACProfileBO.GetSummaryReport();
            gvSummarySexDisagregation.DataBind();
            gvSexDisagregation.DataSource = FLACProfileBO.GetDistrictSummaryReport();
            gvSexDisagregation.DataBind();
        }
    }
}
