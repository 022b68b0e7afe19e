// Stand-in for Telerik's RadMenu (Telerik UI for ASP.NET AJAX is not served here): the items declared
// in markup, rendered as nested lists of links.
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ParseChildren(true)]
    public class RadMenu : WebControl
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<RadMenuItem> Items { get; } = new List<RadMenuItem>();

        protected override void RenderContents(HtmlTextWriter writer) => writer.Write(List(Items));

        string List(List<RadMenuItem> items) => items.Count == 0 ? "" : "<ul>" + string.Concat(items.Select(item =>
            "<li><a" + (item.NavigateUrl == null ? "" : " href=\"" + ResolveUrl(item.NavigateUrl) + "\"") + ">" +
            HttpUtility.HtmlEncode(item.Text) + "</a>" + List(item.Items) + "</li>")) + "</ul>";
    }

    [ParseChildren(true)]
    public class RadMenuItem
    {
        public string Text { get; set; }
        public string NavigateUrl { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<RadMenuItem> Items { get; } = new List<RadMenuItem>();
    }
}
