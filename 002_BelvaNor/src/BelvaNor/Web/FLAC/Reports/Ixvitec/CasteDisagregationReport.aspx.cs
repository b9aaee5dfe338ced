/*
 * Fills a fixed set of labels with male and female counts for each caste and region group, and
 * derives totals for men, women and everyone from the same data. Page_Load calls
 * LoadCasteDisagregationReport only on the first request. That method reads just the first row of
 * the view from FLACShelterProfileBO. It writes each raw column value to its own label and adds
 * the numeric values into running male and female sums. The label fields are declared in the
 * designer partial, and they pair one-to-one with the columns read here.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using BelvaNor.Business;
using BelvaNor.DTO;

namespace BelvaNor.Web.FLAC.Reports.Ixvitec
{
    public partial class CasteDisagregationReport : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Labels are filled only on the initial request; a postback does not refill them here.
            if (!this.Page.IsPostBack)
            {
                // The whole load is wrapped, so an exception from the data call or from a
                // conversion does not leave Page_Load.
                try
                {
                    LoadCasteDisagregationReport();
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Cells are read by column name, so every named column must exist in the view's table; a
        /// missing name makes the row indexer throw.
        /// </summary>
        void LoadCasteDisagregationReport()
        {
            DataView dvStatus = FLACShelterProfileBO.GetCasteDisagregationReport();
            // For an empty view, nothing is written and the labels keep their markup text.
            if (dvStatus.Count > 0)
            {
                // Running sums over the 13 male columns and the 13 female columns of one row.
                int totalmale = 0;
                int totalfemale = 0;
                int total=0;
                // The break at the end of the body stops the loop after the first row, so later
                // rows never reach the labels or the totals.
                foreach (DataRowView item in dvStatus)
                {
                    // Convert.ToInt32 unboxes each cell into an int. A DBNull cell throws
                    // InvalidCastException at that point, and any labels already set stay set.
                    totalmale = totalmale + Convert.ToInt32(item["dalit_hill_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["dalit_hill_female"]);

                    totalmale = totalmale + Convert.ToInt32(item["dalit_madesh_terai_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["dalit_madesh_terai_female"]);

                    // The label shows the cell through ToString, so the displayed figure and its
                    // share of the total come from the same cell.
                    lblDalitHillMaleDistrict.Text = item["dalit_hill_male"].ToString();
                    lblDalitHillFemaleDistrict.Text = item["dalit_hill_female"].ToString();

                    lblDalitMadheshMaleDistrict.Text = item["dalit_madesh_terai_male"].ToString();
                    lblDalitMadheshFemaleDistrict.Text = item["dalit_madesh_terai_female"].ToString();

                    totalmale = totalmale + Convert.ToInt32(item["janajati_mountain_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["janajati_mountain_female"]);

                    totalmale = totalmale + Convert.ToInt32(item["janajati_hill_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["janajati_hill_female"]);

                    totalmale = totalmale + Convert.ToInt32(item["janajati_madesh_terai_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["janajati_madesh_terai_female"]);

                    lblJanajatiMountainMaleDistrict.Text = item["janajati_mountain_male"].ToString();
                    lblJanajatiMountainFemaleDistrict.Text = item["janajati_mountain_female"].ToString();

                    lblJanajatiHillMaleDistrict.Text = item["janajati_hill_male"].ToString();
                    lblJanajatiHillFemaleDistrict.Text = item["janajati_hill_female"].ToString();

                    lblJanajatiMadheshMaleDistrict.Text = item["janajati_madesh_terai_male"].ToString();
                    lblJanajatiMadheshFemaleDistrict.Text = item["janajati_madesh_terai_female"].ToString();


                    totalmale = totalmale + Convert.ToInt32(item["janajati_newar_disc_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["janajati_newar_disc_female"]);

                    totalmale = totalmale + Convert.ToInt32(item["janajati_newar_nondisc_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["janajati_newar_nondisc_female"]);

                    lblJanajatiNewarDiscMaleDistrict.Text = item["janajati_newar_disc_male"].ToString();
                    lblJanajatiNewarDiscFemaleDistrict.Text = item["janajati_newar_disc_female"].ToString();

                    lblJanajatiNewarNonDiscMaleDistrict.Text = item["janajati_newar_nondisc_male"].ToString();
                    lblJanajatiNewarNonDiscFemaleDistrict.Text = item["janajati_newar_nondisc_female"].ToString();


                    totalmale = totalmale + Convert.ToInt32(item["brahmin_hill_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["brahmin_hill_female"]);

                    totalmale = totalmale + Convert.ToInt32(item["brahmin_madesh_terai_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["brahmin_madesh_terai_female"]);

                    lblBrahminHillMaleDistrict.Text = item["brahmin_hill_male"].ToString();
                    lblBrahminHillFemaleDistrict.Text = item["brahmin_hill_female"].ToString();

                    lblBrahminMadheshMaleDistrict.Text = item["brahmin_madesh_terai_male"].ToString();
                    lblBrahminMadheshFemaleDistrict.Text = item["brahmin_madesh_terai_female"].ToString();


                    totalmale = totalmale + Convert.ToInt32(item["chhetri_hill_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["chhetri_hill_female"]);

                    totalmale = totalmale + Convert.ToInt32(item["chhetri_madesh_terai_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["chhetri_madesh_terai_female"]);


                    lblChhetriHillMaleDistrict.Text = item["chhetri_hill_male"].ToString();
                    lblChhetriHillFemaleDistrict.Text = item["chhetri_hill_female"].ToString();

                    lblChhetriMadheshMaleDistrict.Text = item["chhetri_madesh_terai_male"].ToString();
                    lblChhetriMadheshFemaleDistrict.Text = item["chhetri_madesh_terai_female"].ToString();

                    // Thakuri has only a hill pair of columns, unlike the other groups, which have
                    // two or three regions.
                    totalmale = totalmale + Convert.ToInt32(item["thakuri_hill_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["thakuri_hill_female"]);

                    lblThakuriHillMaleDistrict.Text = item["thakuri_hill_male"].ToString();
                    lblThakuriHillFemaleDistrict.Text = item["thakuri_hill_female"].ToString();


                    // The other_madesh columns feed the labels named simply Other.
                    totalmale = totalmale + Convert.ToInt32(item["other_madesh_male"]);
                    totalfemale = totalfemale + Convert.ToInt32(item["other_madesh_female"]);

                    lblOtherMaleDistrict.Text = item["other_madesh_male"].ToString();
                    lblOtherFemaleDistrict.Text = item["other_madesh_female"].ToString();

                    // Example: if every male column holds 1 and every female column holds 2,
                    // totalmale is 13, totalfemale is 26 and total is 39.
                    total = totalmale + totalfemale;

                    // These three summary labels reflect only the first row's sums.
                    lblNoOfMenDistrict.Text = totalmale.ToString();
                    lblNoOfFemaleDistrict.Text = totalfemale.ToString();
                    lblGrandTotalDistrict.Text = total.ToString();

                    break;
                }
            }
        }
    }
}
