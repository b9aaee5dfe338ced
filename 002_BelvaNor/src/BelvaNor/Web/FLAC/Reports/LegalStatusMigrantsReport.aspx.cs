/*
 * Binds four grids with migrant legal status data on the first request, one FLACProfileBO call
 * each. The calls differ only in two arguments: 1 for the documented loaders or 0 for the
 * undocumented ones, and "Nepal" or "Destination". No loader is wrapped in a try block, so an
 * exception stops the remaining loaders and propagates out of Page_Load.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

using BelvaNor.Business;

namespace BelvaNor.Web.FLAC.Reports
{
    public partial class LegalStatusMigrantsReport : System.Web.UI.Page
    {
        #region "PAGE LOAD EVENT"

        /// <summary>
        /// load event  for the  page  load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Loaders run in this fixed order, so a failure in an earlier one leaves the later
            // grids unbound.
            if (!this.Page.IsPostBack)
            {
                LoadDocumentedNepalReport();
                LoadUndocumentedNepalReport();
                LoadDocumentedDestinatinReport();
                LoadUndocumetedDestinationReport();
            }
        }

        /// <summary>
        /// loads documented nepal report
        /// </summary>
        protected void LoadDocumentedNepalReport()
        {
            // Documented Nepal grid: status argument 1 with "Nepal".
            DataView listLegalStatusMigrantsReportNepal = FLACProfileBO.GetLegalStatusOfMigrantsReport(1,"Nepal");
            gvDocumentedNepal.DataSource = listLegalStatusMigrantsReportNepal;
            gvDocumentedNepal.DataBind();
        }

        /// <summary>
        /// loads undocumented nepal report
        /// </summary>
        protected void LoadUndocumentedNepalReport()
        {
            // Undocumented counterpart of the call above: 0 with "Nepal".
            DataView listLegalStatusMigrantsReportNepal = FLACProfileBO.GetLegalStatusOfMigrantsReport(0, "Nepal");
            gvUndocumentedNepal.DataSource = listLegalStatusMigrantsReportNepal;
            gvUndocumentedNepal.DataBind();
        }

        /// <summary>
        /// loads documented destination report
        /// </summary>
        protected void LoadDocumentedDestinatinReport()
        {
            // Uses the same 1 and 0 arguments as the Nepal loaders, with "Destination" as the
            // second argument.
            DataView listLegalStatusMigrantsReportDestination = FLACProfileBO.GetLegalStatusOfMigrantsReport(1, "Destination");
            gvDocumentedDestination.DataSource = listLegalStatusMigrantsReportDestination;
            gvDocumentedDestination.DataBind();
        }

        /// <summary>
        /// loads undocumented destination report
        /// </summary>
        protected void LoadUndocumetedDestinationReport()
        {
            DataView listLegalStatusMigrantsReportDestination = FLACProfileBO.GetLegalStatusOfMigrantsReport(0, "Destination");
            gvUndocumentedDestination.DataSource = listLegalStatusMigrantsReportDestination;
            gvUndocumentedDestination.DataBind();
        }

        #endregion
    }
}
