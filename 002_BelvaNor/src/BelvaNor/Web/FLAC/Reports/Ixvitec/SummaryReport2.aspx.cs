/*
 * Shows two grids, documents in possession and route of departure, each bound to its own view and
 * given a bold footer with the sum of its total column. Page_Load binds them in that order, only
 * on the first request. The two loaders share no state.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using BelvaNor.Business;
using BelvaNor.DTO;
namespace BelvaNor.Web.FLAC.Reports.Ixvitec
{
    public partial class SummaryReport2 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                LoadDocumentsInPossesionReport();
                LoadRouteOfDepartureReport();
            }
        }

        protected void LoadDocumentsInPossesionReport()
        {
            DataView dvDocumentsInPossession = FLACShelterProfileBO.GetDocumentsInPossesionReport();
            gvDocumentsInPossession.DataSource = dvDocumentsInPossession;
            gvDocumentsInPossession.DataBind();

            // Skipped for an empty view, so no footer total appears then.
            if (dvDocumentsInPossession.Count > 0)
            {
                // Sums DocumentTotal over all rows of the underlying table. Each cell must be a
                // non-null Int32, or Field<int> throws.
                int total = dvDocumentsInPossession.Table.AsEnumerable().Sum(row => row.Field<int>("DocumentTotal"));
                gvDocumentsInPossession.FooterRow.Cells[1].Text = "Grant Total";
                gvDocumentsInPossession.FooterRow.Cells[2].Text = total.ToString();

                gvDocumentsInPossession.FooterStyle.Font.Bold = true;
            }
        }

        protected void LoadRouteOfDepartureReport()
        {
            DataView dvRouteOfDeparture = FLACShelterProfileBO.GetRouteOfDepartureReports();
            gvRouteOfDeparture.DataSource = dvRouteOfDeparture;
            gvRouteOfDeparture.DataBind();

            if (dvRouteOfDeparture.Count > 0)
            {
                // Same pattern, summing RouteOfDepartureTotal: rows holding 2 and 6 put 8 in
                // footer cell 2.
                int total = dvRouteOfDeparture.Table.AsEnumerable().Sum(row => row.Field<int>("RouteOfDepartureTotal"));
                gvRouteOfDeparture.FooterRow.Cells[1].Text = "Grant Total";
                gvRouteOfDeparture.FooterRow.Cells[2].Text = total.ToString();

                gvRouteOfDeparture.FooterStyle.Font.Bold = true;
            }
        }
    }
}
