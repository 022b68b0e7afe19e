/*
 * ASP.NET Web Forms page class that holds a Telerik RadMenu control reference; its Page_Load
 * handler does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebForms.Demo_2
{
    public class RadMenu : System.Web.UI.Page
    {
        protected Telerik.Web.UI.RadMenu TelerikRadMenu;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
