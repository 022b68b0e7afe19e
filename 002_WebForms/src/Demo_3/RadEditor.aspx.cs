/*
 * Page hosting a Telerik RadEditor control; its load handler is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebForms.Demo_3
{
    public partial class RadEditor : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        
        }
    }
}
