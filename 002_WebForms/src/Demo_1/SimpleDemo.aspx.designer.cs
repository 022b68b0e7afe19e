namespace WebForms.Demo_1
{
    public partial class SimpleDemo
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.WebControls.Button UpdateButton;

        protected global::System.Web.UI.WebControls.Label UpdateLabel;
    }
}
