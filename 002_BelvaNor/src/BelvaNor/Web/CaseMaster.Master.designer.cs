namespace BelvaNor.Web
{
    public partial class CaseMaster
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder HeadContent;

        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;

        protected global::BelvaNor.Web.controls.header header;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;

        protected global::BelvaNor.Web.controls.footer footer;
    }
}
