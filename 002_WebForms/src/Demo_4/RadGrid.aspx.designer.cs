namespace WebForms.Demo_4
{
    public partial class RadGrid
    {
        protected global::Telerik.Web.UI.RadGrid TelerikRadGrid;
    }
}
