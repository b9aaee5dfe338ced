/*
 * Maintains government ceiling records on one page. On first load a country list is filled from
 * CountriesBO and a grid from GovCeilingBO. A form saves entries, and grid row commands either
 * load a row into the form or delete it. The hidden field hfGovCeilingID carries the ID of the row
 * being edited across postbacks: when it holds a value, save updates that row, otherwise it
 * inserts a new one. After a save or delete the field is emptied, so the next save becomes an
 * insert.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BelvaNor.DTO;
using BelvaNor.Business;

namespace BelvaNor.Web.MasterData.GovCeilings
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The lists are bound only on the first request, because rebinding on a postback would
            // reset the chosen country before btnSave_Click reads it.
            if (!Page.IsPostBack)
            {
                LoadCountry();
                LoadGovCeilings();
            }
        }

        private void LoadCountry()
        {
            DataView dtCountries = CountriesBO.GetAll(true);

            ddlCountry.DataSource = dtCountries;
            ddlCountry.DataValueField = "CountryID";
            ddlCountry.DataTextField = "CountryName";
            ddlCountry.DataBind();
        }

        private void LoadGovCeilings()
        {
            DataView dtGovCeiling = GovCeilingBO.GetAll(false);

            gvGovCeiling.DataSource = dtGovCeiling;
            gvGovCeiling.DataBind();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            GovCeiling objGovCeiling = new GovCeiling();

            // These lines parse the raw text box values, so an amount that is not a whole number,
            // or text that is not a date in the current culture, makes Convert throw
            // FormatException.
            objGovCeiling.CountryID = Convert.ToInt32(ddlCountry.SelectedValue);
            objGovCeiling.ExpenseAmount = Convert.ToInt32(txtExpenseAmount.Text);
            objGovCeiling.EffectiveFrom = Convert.ToDateTime(txtEffectiveFrom.Text);
            objGovCeiling.EffectiveTo = Convert.ToDateTime(txtEffectiveTo.Text);

            if (!string.IsNullOrEmpty(hfGovCeilingID.Value.ToString()))
            {
                objGovCeiling.GovCeilingID = Convert.ToInt32(hfGovCeilingID.Value);
                GovCeilingBO.UpdateGovCeiling(objGovCeiling);
            }
            else
            {
                GovCeilingBO.InsertGovCeiling(objGovCeiling);
            }

            txtEffectiveFrom.Text = string.Empty;
            txtEffectiveTo.Text = string.Empty;
            txtExpenseAmount.Text = string.Empty;
            hfGovCeilingID.Value = string.Empty;

            LoadGovCeilings();
            LoadCountry();
        }

        protected void gvGovCeiling_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // The ID is stored before the command name is checked, so it stays set for cmdEdit and
            // is cleared again in the delete branch.
            hfGovCeilingID.Value = e.CommandArgument.ToString();
            GovCeiling objGovCeiling = new GovCeiling();

            if (e.CommandName.Equals("cmdEdit"))
            {
                objGovCeiling = GovCeilingBO.GetGovCeiling(Convert.ToInt32(e.CommandArgument));

                ddlCountry.SelectedValue = objGovCeiling.CountryID.ToString();
                txtExpenseAmount.Text = objGovCeiling.ExpenseAmount.ToString();
                txtEffectiveFrom.Text = objGovCeiling.EffectiveFrom.ToShortDateString();
                txtEffectiveTo.Text = objGovCeiling.EffectiveTo.ToShortDateString();
                ddlCountry.Focus();
            }
            else if (e.CommandName.Equals("cmdDelete"))
            {
                int GovCeilingID = Convert.ToInt32(e.CommandArgument);
                GovCeilingBO.Delete(GovCeilingID);
                hfGovCeilingID.Value = string.Empty;
                LoadGovCeilings();
            }
        }
    }
}
