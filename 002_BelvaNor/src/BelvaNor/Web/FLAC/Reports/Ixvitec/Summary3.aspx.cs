/*
 * Shows three summary grids for education, age and marital status, each bound to its own view from
 * FLACShelterProfileBO, with a bold footer holding the grand total of the Total column. Page_Load
 * runs the three loaders in sequence, only on the first request. They share no state, so their
 * order only sets the order of the data calls.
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
    public partial class Summary3 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                LoadEducationStatusSummary();
                LoadAgeStatusSummary();
                LoadMaritalStatusSummary();
            }
        }

        protected void LoadEducationStatusSummary()
        {
            DataView dvEducationStatus = FLACShelterProfileBO.GetEducationStatusReport();
            gvEducationStatus.DataSource = dvEducationStatus;
            // The grid is bound before FooterRow is touched, because DataBind creates the footer
            // row.
            gvEducationStatus.DataBind();

            // The footer is written only when the view has rows, so an empty report shows no
            // total.
            if (dvEducationStatus.Count > 0)
            {
                // The sum runs over the view's underlying table, so every table row counts. For
                // example, Totals of 4, 7 and 9 give 20. Each Total cell must be a non-null Int32,
                // or Field<int> throws.
                int total = dvEducationStatus.Table.AsEnumerable().Sum(row => row.Field<int>("Total"));
                // Cell 1 takes the caption and cell 2 the number, so the footer needs at least
                // three cells.
                gvEducationStatus.FooterRow.Cells[1].Text = "Grant Total";
                gvEducationStatus.FooterRow.Cells[2].Text = total.ToString();

                gvEducationStatus.FooterStyle.Font.Bold = true;
            }
        }

        protected void LoadAgeStatusSummary()
        {
            DataView dvAgeStatus = FLACShelterProfileBO.GetAgeStatusReport();
            gvAgeStatus.DataSource = dvAgeStatus;
            gvAgeStatus.DataBind();

            if (dvAgeStatus.Count > 0)
            {
                // Same pattern as the education footer, using the age view's Total column.
                int total = dvAgeStatus.Table.AsEnumerable().Sum(row => row.Field<int>("Total"));
                gvAgeStatus.FooterRow.Cells[1].Text = "Grant Total";
                gvAgeStatus.FooterRow.Cells[2].Text = total.ToString();

                gvAgeStatus.FooterStyle.Font.Bold = true;
            }
        }

        protected void LoadMaritalStatusSummary()
        {
            DataView dvMaritalStatus = FLACShelterProfileBO.GetMaritalStatusReport();
            gvMaritalStatus.DataSource = dvMaritalStatus;
            gvMaritalStatus.DataBind();

            if (dvMaritalStatus.Count > 0)
            {
                // Same pattern, using the marital status view's Total column.
                int total = dvMaritalStatus.Table.AsEnumerable().Sum(row => row.Field<int>("Total"));
                gvMaritalStatus.FooterRow.Cells[1].Text = "Grant Total";
                gvMaritalStatus.FooterRow.Cells[2].Text = total.ToString();

                gvMaritalStatus.FooterStyle.Font.Bold = true;
            }
        }
    }
}
