namespace WebForms.Demo_3
{
    public partial class RadEditor
    {
        protected global::Telerik.Web.UI.RadEditor RadEditor1;
    }
}
