namespace BelvaNor.Web.MasterData.FamilyMember
{
    public partial class Index
    {
        protected global::System.Web.UI.WebControls.GridView gvFamilyMember;
    }
}
