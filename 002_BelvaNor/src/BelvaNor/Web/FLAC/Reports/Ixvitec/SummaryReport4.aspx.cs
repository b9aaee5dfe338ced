/*
 * Shows three grids for foreign employment duration, predeparture cost and recruitment process,
 * each from its own FLACShelterProfileBO view, with a bold grand-total footer under each.
 * Page_Load calls the three loaders once, on the first request. Each loader binds its grid before
 * touching FooterRow, since DataBind is what creates the footer row.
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
    public partial class SummaryReport4 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                LoadForeignEmploymentDurationReport();
                LoadPredepartureCostReport();
                LoadRecruitmentProcessReport();
            }
        }

        protected void LoadForeignEmploymentDurationReport()
        {
            DataView dvForeignEmployment = FLACShelterProfileBO.GetForeignEmploymentDurationReport();
            gvForeignEmployment.DataSource = dvForeignEmployment;
            gvForeignEmployment.DataBind();

            // The footer is filled only when rows exist, and cells 1 and 2 must be present in it.
            if (dvForeignEmployment.Count > 0)
            {
                // Sums the Total column over the whole underlying table. For example, Totals of
                // 10, 0 and 5 put 15 in cell 2.
                int total = dvForeignEmployment.Table.AsEnumerable().Sum(row => row.Field<int>("Total"));
                gvForeignEmployment.FooterRow.Cells[1].Text = "Grant Total";
                gvForeignEmployment.FooterRow.Cells[2].Text = total.ToString();

                gvForeignEmployment.FooterStyle.Font.Bold = true;
            }
        }

        protected void LoadPredepartureCostReport()
        {
            DataView dvPredepartureCost = FLACShelterProfileBO.GetPredepartureCostReport();
            gvPredepartureCost.DataSource = dvPredepartureCost;
            gvPredepartureCost.DataBind();

            if (dvPredepartureCost.Count > 0)
            {
                // A null or non-Int32 Total cell makes Field<int> throw before the footer is
                // written.
                int total = dvPredepartureCost.Table.AsEnumerable().Sum(row => row.Field<int>("Total"));
                gvPredepartureCost.FooterRow.Cells[1].Text = "Grant Total";
                gvPredepartureCost.FooterRow.Cells[2].Text = total.ToString();

                gvPredepartureCost.FooterStyle.Font.Bold = true;
            }
        }

        protected void LoadRecruitmentProcessReport()
        {
            DataView dvRecruitmentProcess = FLACShelterProfileBO.GetRecruitmentProcessReport();
            gvRecruitmentProcess.DataSource = dvRecruitmentProcess;
            gvRecruitmentProcess.DataBind();

            if (dvRecruitmentProcess.Count > 0)
            {
                // Same sum as the other two grids: cell 1 gets the caption and cell 2 the number.
                int total = dvRecruitmentProcess.Table.AsEnumerable().Sum(row => row.Field<int>("Total"));
                gvRecruitmentProcess.FooterRow.Cells[1].Text = "Grant Total";
                gvRecruitmentProcess.FooterRow.Cells[2].Text = total.ToString();

                gvRecruitmentProcess.FooterStyle.Font.Bold = true;
            }
        }
    }
}
