// Stand-in for Telerik's RadEditor (Telerik UI for ASP.NET AJAX is not served here): an editable text
// area holding the content declared in markup.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ParseChildren(true)]
    public class RadEditor : WebControl
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public string Content { get; set; }

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Textarea;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(Content);
        }
    }
}
