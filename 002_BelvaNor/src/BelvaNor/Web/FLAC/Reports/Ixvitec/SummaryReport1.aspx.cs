/*
 * Shows the women clients grid and adds a bold footer with two grand totals, one for DistrictTotal
 * and one for DestinationCountryTotal. Loading runs only on the first request.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using BelvaNor.Business;
namespace BelvaNor.Web.FLAC.Reports.Ixvitec
{
    public partial class SummaryReport1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                LoadWomenClientsReport();
            }
        }

        protected void LoadWomenClientsReport()
        {
            DataView dvWomenClients = FLACShelterProfileBO.GetWomenClientReport();
            gvWomenClients.DataSource = dvWomenClients;
            gvWomenClients.DataBind();

            if (dvWomenClients.Count > 0)
            {
                // Both sums read every row of the underlying table. For example, rows (3, 1) and
                // (5, 2) give 8 and 3. Each cell must be a non-null Int32.
                int total = dvWomenClients.Table.AsEnumerable().Sum(row => row.Field<int>("DistrictTotal"));
                int destinationtotal = dvWomenClients.Table.AsEnumerable().Sum(row => row.Field<int>("DestinationCountryTotal"));

                gvWomenClients.FooterRow.Cells[1].Text = "Grant Total";
                gvWomenClients.FooterRow.Cells[2].Text = total.ToString();

                // Cells 3 and 4 hold the second caption and its value, so the footer needs at
                // least five cells.
                gvWomenClients.FooterRow.Cells[3].Text = "Grant Total";
                gvWomenClients.FooterRow.Cells[4].Text = destinationtotal.ToString();

                gvWomenClients.FooterStyle.Font.Bold = true;
            }
        }
    }
}
