// Stand-in for Telerik's RadMenu (Telerik UI for ASP.NET AJAX is not served here): the items declared
// in markup, rendered as nested lists of links.
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ParseChildren(true)]
    public class RadMenu : WebControl
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<RadMenuItem> Items { get; } = new List<RadMenuItem>();

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Div;

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderItems(writer, Items);
        }

        void RenderItems(HtmlTextWriter writer, List<RadMenuItem> items)
        {
            if (items.Count == 0)
                return;
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (var item in items)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (!string.IsNullOrEmpty(item.NavigateUrl))
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveUrl(item.NavigateUrl));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(item.Text);
                writer.RenderEndTag();
                RenderItems(writer, item.Items);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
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
