namespace BelvaNor.Web.MasterData.Castes
{
    public partial class Test
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.UpdatePanel UpdatePannel1;

        protected global::System.Web.UI.WebControls.TextBox txtCasteName;

        protected global::System.Web.UI.WebControls.DropDownList ddlEthnicityID;

        protected global::System.Web.UI.WebControls.RadioButton rbDiscriminatedYes;

        protected global::System.Web.UI.WebControls.RadioButton rbDiscriminatedNo;

        protected global::System.Web.UI.WebControls.Button btnSave;

        protected global::System.Web.UI.WebControls.GridView gvCaste;

        protected global::System.Web.UI.WebControls.HiddenField hfCasteID;
    }
}
