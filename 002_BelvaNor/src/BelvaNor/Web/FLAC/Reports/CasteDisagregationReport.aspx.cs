/*
 * Shows a caste and gender breakdown on labels, taken from the first row of one FLACProfileBO
 * query. On the first request Page_Load calls the loader inside a try block that discards any
 * exception. The loader copies each male and female column of that row to its own label and builds
 * separate male and female totals. It then writes those two totals and their sum. If the query
 * returns no rows, no label is changed.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using BelvaNor.Business;

namespace BelvaNor.Web.FLAC.Reports
{
    public partial class CasteDisagregationReport : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Labels are filled only on the initial request; on postback the loader does not run.
            if (!this.Page.IsPostBack)
            {
                // Any exception is discarded here, for example a DBNull that Convert.ToInt32
                // cannot convert. Labels set before the failing column keep their new text, and
                // the later labels and the totals stay unchanged.
                try
                {
                    LoadCasteDisagregationReport();
                }
                catch (Exception)
                {
                    
                }
            }
        }

        private void LoadCasteDisagregationReport()
        {
            // The new empty DataView is replaced at once by the query result.
            DataView dvResult=new DataView();
            dvResult=FLACProfileBO.GetCasteDisagregationReport();
            // With zero rows the loop never runs, so the labels keep whatever text they already
            // had.
            if (dvResult.Count > 0)
            {
                // Running totals across the thirteen male and thirteen female columns of the row.
                int totalMen = 0;
                int totalFemale = 0;
                int sum = 0;
                // Only the first row is read, because the break at the end of the body leaves the
                // loop after one pass; any further rows are ignored.
                foreach (DataRowView row in dvResult)
                {
                    // Each column is added to its gender total and also shown on its own label.
                    // The label text comes from the raw value's ToString, not from the converted
                    // number.
                    totalMen = totalMen + Convert.ToInt32(row["dalit_hill_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["dalit_hill_female"]);
                    totalMen = totalMen + Convert.ToInt32(row["dalit_madesh_terai_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["dalit_madesh_terai_female"]);

                    lblDalitHillMaleDistrict.Text = row["dalit_hill_male"].ToString();
                    lblDalitHillFemaleDistrict.Text = row["dalit_hill_female"].ToString();
                    lblDalitMadheshMaleDistrict.Text = row["dalit_madesh_terai_male"].ToString();
                    lblDalitMadheshFemaleDistrict.Text = row["dalit_madesh_terai_female"].ToString();

                    totalMen = totalMen + Convert.ToInt32(row["janajati_mountain_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["janajati_mountain_female"]);

                    totalMen = totalMen + Convert.ToInt32(row["janajati_hill_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["janajati_hill_female"]);

                    totalMen = totalMen + Convert.ToInt32(row["janajati_madesh_terai_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["janajati_madesh_terai_female"]);

                    lblJanajatiMountainMaleDistrict.Text = row["janajati_mountain_male"].ToString();
                    lblJanajatiMountainFemaleDistrict.Text = row["janajati_mountain_female"].ToString();

                    lblJanajatiHillMaleDistrict.Text = row["janajati_hill_male"].ToString();
                    lblJanajatiHillFemaleDistrict.Text = row["janajati_hill_female"].ToString();

                    lblJanajatiMadheshMaleDistrict.Text = row["janajati_madesh_terai_male"].ToString();
                    lblJanajatiMadheshFemaleDistrict.Text = row["janajati_madesh_terai_female"].ToString();

                    #region Newar

                    // Both Newar column pairs, disc and nondisc, count toward the totals and are
                    // shown on separate labels.
                    totalMen = totalMen + Convert.ToInt32(row["janajati_newar_disc_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["janajati_newar_disc_female"]);

                    //Non-disc
                    totalMen = totalMen + Convert.ToInt32(row["janajati_newar_nondisc_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["janajati_newar_nondisc_female"]);

                    lblJanajatiNewarDiscMaleDistrict.Text = row["janajati_newar_disc_male"].ToString();
                    lblJanajatiNewarDiscFemaleDistrict.Text = row["janajati_newar_disc_female"].ToString();

                    lblJanajatiNewarNonDiscMaleDistrict.Text = row["janajati_newar_nondisc_male"].ToString();
                    lblJanajatiNewarNonDiscFemaleDistrict.Text = row["janajati_newar_nondisc_female"].ToString();

                    #endregion

                    // Brahmin and Chhetri each add a hill pair and a madesh/terai pair; Thakuri
                    // and other add one pair each.
                    totalMen = totalMen + Convert.ToInt32(row["brahmin_hill_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["brahmin_hill_female"]);
                    totalMen = totalMen + Convert.ToInt32(row["brahmin_madesh_terai_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["brahmin_madesh_terai_female"]);

                    lblBrahminHillMaleDistrict.Text = row["brahmin_hill_male"].ToString();
                    lblBrahminHillFemaleDistrict.Text = row["brahmin_hill_female"].ToString();
                    lblBrahminMadheshMaleDistrict.Text = row["brahmin_madesh_terai_male"].ToString();
                    lblBrahminMadheshFemaleDistrict.Text = row["brahmin_madesh_terai_female"].ToString();

                    totalMen = totalMen + Convert.ToInt32(row["chhetri_hill_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["chhetri_hill_female"]);
                    totalMen = totalMen + Convert.ToInt32(row["chhetri_madesh_terai_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["chhetri_madesh_terai_female"]);

                    lblChhetriHillMaleDistrict.Text = row["chhetri_hill_male"].ToString();
                    lblChhetriHillFemaleDistrict.Text = row["chhetri_hill_female"].ToString();
                    lblChhetriMadheshMaleDistrict.Text = row["chhetri_madesh_terai_male"].ToString();
                    lblChhetriMadheshFemaleDistrict.Text = row["chhetri_madesh_terai_female"].ToString();

                    totalMen = totalMen + Convert.ToInt32(row["thakuri_hill_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["thakuri_hill_female"]);
                    lblThakuriHillMaleDistrict.Text = row["thakuri_hill_male"].ToString();
                    lblThakuriHillFemaleDistrict.Text = row["thakuri_hill_female"].ToString();

                    totalMen = totalMen + Convert.ToInt32(row["other_madesh_male"]);
                    totalFemale = totalFemale + Convert.ToInt32(row["other_madesh_female"]);

                    lblOtherMaleDistrict.Text = row["other_madesh_male"].ToString();
                    lblOtherFemaleDistrict.Text = row["other_madesh_female"].ToString();

                    // Example: if the thirteen male columns add to 40 and the female columns to
                    // 35, the labels show 40, 35 and a grand total of 75.
                    sum = totalMen + totalFemale;

                    lblNoOfMenDistrict.Text = totalMen.ToString();
                    lblNoOfFemaleDistrict.Text = totalFemale.ToString();
                    lblGrandTotalDistrict.Text = sum.ToString();

                    // Exits after the first row, so every label and total describes that row alone
                    // rather than the whole result.
                    break;
                }
            }
        }
    }
}
