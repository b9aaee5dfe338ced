namespace BelvaNor.Web.FLAC
{
    public partial class Index
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Panel pnlHealthNSaftey;
        protected global::System.Web.UI.UpdatePanel UpdatePanel2;
        protected global::System.Web.UI.WebControls.GridView gvFLACHealthNSaftey;
        protected global::System.Web.UI.WebControls.Panel pnlJailed;
        protected global::System.Web.UI.UpdatePanel UpdatePanel5;
        protected global::System.Web.UI.WebControls.GridView gvFLACJailed;
        protected global::System.Web.UI.WebControls.Panel pnlOutOfContact;
        protected global::System.Web.UI.UpdatePanel UpdatePanel6;
        protected global::System.Web.UI.WebControls.GridView gvOutOfContact;
        protected global::System.Web.UI.WebControls.Panel pnlContractIssue;
        protected global::System.Web.UI.UpdatePanel UpdatePanel7;
        protected global::System.Web.UI.WebControls.GridView gvContractIssue;
        protected global::System.Web.UI.WebControls.Panel pnlDeath;
        protected global::System.Web.UI.UpdatePanel UpdatePanel3;
        protected global::System.Web.UI.WebControls.GridView gvFLACDeath;
        protected global::System.Web.UI.WebControls.Panel pnlShelterWithProblems;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.GridView gvFLACShelterWithProblem;
        protected global::System.Web.UI.UpdatePanel UpdatePanel4;
        protected global::System.Web.UI.WebControls.GridView gvFLACShelterWithoutProblem;
        protected global::System.Web.UI.WebControls.Panel pnlFLPAS;
        protected global::System.Web.UI.UpdatePanel UpdatePanel8;
        protected global::System.Web.UI.WebControls.GridView gvFLAPS;
    }
}
