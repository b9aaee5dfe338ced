namespace BelvaNor.Web.FLAC.Reports.Ixvitec
{
    public partial class CasteDisagregationReport
    {
        protected global::System.Web.UI.WebControls.Label lblDalitHillMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblDalitHillFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblDalitMadheshMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblDalitMadheshFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblJanajatiMountainMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblJanajatiMountainFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblJanajatiHillMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblJanajatiHillFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblJanajatiMadheshMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblJanajatiMadheshFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblJanajatiNewarDiscMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblJanajatiNewarDiscFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblJanajatiNewarNonDiscMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblJanajatiNewarNonDiscFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblBrahminHillMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblBrahminHillFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblBrahminMadheshMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblBrahminMadheshFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblChhetriHillMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblChhetriHillFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblChhetriMadheshMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblChhetriMadheshFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblThakuriHillMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblThakuriHillFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblOtherMaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblOtherFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblNoOfMenDistrict;
        protected global::System.Web.UI.WebControls.Label lblNoOfFemaleDistrict;
        protected global::System.Web.UI.WebControls.Label lblGrandTotalDistrict;
    }
}
