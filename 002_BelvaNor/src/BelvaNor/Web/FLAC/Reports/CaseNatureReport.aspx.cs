/*
 * Fills seven report grids on the first request for the page, each from one FLACProfileBO query.
 * Six case grids share one pattern: bind a DataView, then sum four count columns across the
 * underlying table and write the totals into that grid's footer row. Page_Load wraps each of the
 * six case loaders in its own try block, so an exception from one is discarded and the rest still
 * run. The destination country summary runs last and has no try block. On postback nothing is
 * queried or rebound.
 */
using System;
using System.Data;
using System.Linq; 
using System.Web.UI;
using System.Web.UI.WebControls;

using BelvaNor.Business;

namespace BelvaNor.Web.FLAC.Reports
{
    public partial class CaseNatureReport : System.Web.UI.Page
    {
        #region "PAGE LOAD EVENT"

        /// <summary>
        /// load event  for the  page  load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The reports are built only on the initial request; postbacks skip every query and
            // every footer total.
            if (!this.Page.IsPostBack)
            {
                // An exception from a loader is swallowed here, such as a null in a summed column
                // or a missing footer row. Binding happens before summing, so the grid may already
                // show its rows but have an incomplete or empty footer.
                try
                {
                    LoadNatureOfCasesReport();
                }
                catch (Exception)
                {
                }

                try
                {
                    LoadDeathCasesReport();
                }
                catch (Exception)
                {
                }

                try
                {
                    LoadMissingCases();
                }
                catch (Exception)
                {
                }

                try
                {
                    LoadJailedCases();
                }
                catch (Exception)
                {
                }

                try
                {
                    LoadHealthAndSafteyCases();
                }
                catch (Exception)
                {
                }

                try
                {
                    LoadContractIssue();
                }
                catch (Exception)
                {
                }

                // Unlike the six loaders above, an exception from this call is not caught and
                // propagates out of Page_Load.
                LoadDestinationCountrySummary();
            }
        }

        /// <summary>
        /// loads nature of cases report 
        /// </summary>
        private void LoadNatureOfCasesReport()
        {
            // The sums below read resultDataView.Table, so they cover every row of the underlying
            // table regardless of any row filter or sort on the view.
            DataView resultDataView = FLACProfileBO.GetNatureOfCasesReport();
            gvNatureOfCase.DataSource = resultDataView;
            gvNatureOfCase.DataBind();
            // Field<int> needs each value to be a non-null int, so a DBNull or a differently typed
            // column throws. Sum throws OverflowException if a total leaves the int range.
            // Example: rows with 3 and 5 cases received give a footer value of 8.
            int totalNoCaseReceived = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalNoOfCaseReceived"));
            int totalCaseSolved = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseSolved"));
            int totalCaseInProgress = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseInProgress"));
            int totalCaseClosed = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseClosed"));
            // Footer cell indexes must match the grid's column layout. In this grid the label sits
            // in column 2 and the four totals in columns 3 to 6, one column left of the death,
            // jailed, health-and-safety and contract grids. FooterRow is null when the grid shows
            // no footer, and the access then throws, which Page_Load's catch absorbs.
            gvNatureOfCase.FooterRow.Cells[2].Text = "Total";
            gvNatureOfCase.FooterRow.Cells[3].Text = totalNoCaseReceived.ToString();
            gvNatureOfCase.FooterRow.Cells[4].Text = totalCaseSolved.ToString();
            gvNatureOfCase.FooterRow.Cells[5].Text = totalCaseInProgress.ToString();
            gvNatureOfCase.FooterRow.Cells[6].Text = totalCaseClosed.ToString();
            // The bold style applies to the whole footer of this grid, including the "Total" label
            // cell.
            gvNatureOfCase.FooterStyle.Font.Bold = true;
        }

        /// <summary>
        /// loads death cases report
        /// </summary>
        private void LoadDeathCasesReport()
        {
            // Same steps as LoadNatureOfCasesReport, but the query is narrowed by the "death" case
            // template argument and the footer is shifted one column to the right.
            DataView resultDataView = FLACProfileBO.GetNatureOfCasesReportByCaseTemplate("death");
            gvDeathCases.DataSource = resultDataView;
            gvDeathCases.DataBind();
            int totalNoCaseReceived = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalNoOfCaseReceived"));
            int totalCaseSolved = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseSolved"));
            int totalCaseInProgress = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseInProgress"));
            int totalCaseClosed = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseClosed"));
            // This grid has one more leading column, so "Total" goes in column 3 and the four
            // totals in columns 4 to 7.
            gvDeathCases.FooterRow.Cells[3].Text = "Total";
            gvDeathCases.FooterRow.Cells[4].Text = totalNoCaseReceived.ToString();
            gvDeathCases.FooterRow.Cells[5].Text = totalCaseSolved.ToString();
            gvDeathCases.FooterRow.Cells[6].Text = totalCaseInProgress.ToString();
            gvDeathCases.FooterRow.Cells[7].Text = totalCaseClosed.ToString();
            gvDeathCases.FooterStyle.Font.Bold = true;
        }

        /// <summary>
        /// loads missing cases.
        /// </summary>
        private void LoadMissingCases()
        {
            // Calls a separate FLACProfileBO method for the out-of-contact cases rather than the
            // case template query. It keeps the nature-of-cases footer layout, with totals in
            // columns 3 to 6.
            DataView resultDataView = FLACProfileBO.GetNatureOfCasesReportOutOfContact("out-of-contact");
            gvMissingCases.DataSource = resultDataView;
            gvMissingCases.DataBind();
            int totalNoCaseReceived = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalNoOfCaseReceived"));
            int totalCaseSolved = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseSolved"));
            int totalCaseInProgress = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseInProgress"));
            int totalCaseClosed = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseClosed"));
            gvMissingCases.FooterRow.Cells[2].Text = "Total";
            gvMissingCases.FooterRow.Cells[3].Text = totalNoCaseReceived.ToString();
            gvMissingCases.FooterRow.Cells[4].Text = totalCaseSolved.ToString();
            gvMissingCases.FooterRow.Cells[5].Text = totalCaseInProgress.ToString();
            gvMissingCases.FooterRow.Cells[6].Text = totalCaseClosed.ToString();
            gvMissingCases.FooterStyle.Font.Bold = true;
        }

        /// <summary>
        /// loads jailed cases.
        /// </summary>
        private void LoadJailedCases()
        {
            // Identical to LoadDeathCasesReport apart from the "jailed" template argument and the
            // target grid, including the footer in columns 3 to 7.
            DataView resultDataView = FLACProfileBO.GetNatureOfCasesReportByCaseTemplate("jailed");
            gvJailedCases.DataSource = resultDataView;
            gvJailedCases.DataBind();
            int totalNoCaseReceived = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalNoOfCaseReceived"));
            int totalCaseSolved = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseSolved"));
            int totalCaseInProgress = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseInProgress"));
            int totalCaseClosed = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseClosed"));
            gvJailedCases.FooterRow.Cells[3].Text = "Total";
            gvJailedCases.FooterRow.Cells[4].Text = totalNoCaseReceived.ToString();
            gvJailedCases.FooterRow.Cells[5].Text = totalCaseSolved.ToString();
            gvJailedCases.FooterRow.Cells[6].Text = totalCaseInProgress.ToString();
            gvJailedCases.FooterRow.Cells[7].Text = totalCaseClosed.ToString();
            gvJailedCases.FooterStyle.Font.Bold = true;
        }

        /// <summary>
        /// loads health and saftey cases.
        /// </summary>
        private void LoadHealthAndSafteyCases()
        {
            // Same steps with the "health-and-safety" template; the footer uses columns 3 to 7.
            DataView resultDataView = FLACProfileBO.GetNatureOfCasesReportByCaseTemplate("health-and-safety");
            gvHealthAndSafteyCases.DataSource = resultDataView;
            gvHealthAndSafteyCases.DataBind();
            int totalNoCaseReceived = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalNoOfCaseReceived"));
            int totalCaseSolved = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseSolved"));
            int totalCaseInProgress = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseInProgress"));
            int totalCaseClosed = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseClosed"));
            gvHealthAndSafteyCases.FooterRow.Cells[3].Text = "Total";
            gvHealthAndSafteyCases.FooterRow.Cells[4].Text = totalNoCaseReceived.ToString();
            gvHealthAndSafteyCases.FooterRow.Cells[5].Text = totalCaseSolved.ToString();
            gvHealthAndSafteyCases.FooterRow.Cells[6].Text = totalCaseInProgress.ToString();
            gvHealthAndSafteyCases.FooterRow.Cells[7].Text = totalCaseClosed.ToString();
            gvHealthAndSafteyCases.FooterStyle.Font.Bold = true;
        }

        /// <summary>
        /// loads contract issue.
        /// </summary>
        private void LoadContractIssue()
        {
            // Same steps with the "contract-issue" template; the footer uses columns 3 to 7.
            DataView resultDataView = FLACProfileBO.GetNatureOfCasesReportByCaseTemplate("contract-issue");
            gvContractIssue.DataSource = resultDataView;
            gvContractIssue.DataBind();
            int totalNoCaseReceived = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalNoOfCaseReceived"));
            int totalCaseSolved = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseSolved"));
            int totalCaseInProgress = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseInProgress"));
            int totalCaseClosed = resultDataView.Table.AsEnumerable().Sum(row => row.Field<int>("TotalCaseClosed"));
            gvContractIssue.FooterRow.Cells[3].Text = "Total";
            gvContractIssue.FooterRow.Cells[4].Text = totalNoCaseReceived.ToString();
            gvContractIssue.FooterRow.Cells[5].Text = totalCaseSolved.ToString();
            gvContractIssue.FooterRow.Cells[6].Text = totalCaseInProgress.ToString();
            gvContractIssue.FooterRow.Cells[7].Text = totalCaseClosed.ToString();
            gvContractIssue.FooterStyle.Font.Bold = true;
        }

        /// <summary>
        /// loads destination country summary.
        /// </summary>
        protected void LoadDestinationCountrySummary()
        {
            // This grid is only bound; no footer totals are computed for it.
            DataView resultDataView = FLACProfileBO.GetDestinationCountryWiseReport();

            gvDestinationCountrySummary.DataSource = resultDataView;
            gvDestinationCountrySummary.DataBind();
        }

        #endregion
    }
}
