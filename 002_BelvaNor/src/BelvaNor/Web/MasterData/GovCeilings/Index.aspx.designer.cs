namespace BelvaNor.Web.MasterData.GovCeilings
{
    public partial class Index
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePannel1;
        protected global::System.Web.UI.WebControls.DropDownList ddlCountry;
        protected global::System.Web.UI.WebControls.TextBox txtExpenseAmount;
        protected global::System.Web.UI.WebControls.TextBox txtEffectiveFrom;
        protected global::System.Web.UI.WebControls.TextBox txtEffectiveTo;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.GridView gvGovCeiling;
        protected global::System.Web.UI.WebControls.HiddenField hfGovCeilingID;
    }
}
