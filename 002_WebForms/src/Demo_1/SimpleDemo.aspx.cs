/*
 * Code-behind for a page whose button click handler sets a label's text; the page load handler is
 * empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebForms.Demo_1
{
    public partial class SimpleDemo : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void UpdateButton_Click(object sender, EventArgs e)
        {
            UpdateLabel.Text = "Updated";
        }
    }
}
