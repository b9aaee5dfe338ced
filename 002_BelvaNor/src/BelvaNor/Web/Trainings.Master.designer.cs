namespace BelvaNor.Web
{
    public partial class Trainings
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::BelvaNor.Web.Training.Controls.Header headerMenu;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder TrainingBody;
    }
}
