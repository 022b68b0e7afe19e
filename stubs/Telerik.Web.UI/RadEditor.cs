// Stand-in for Telerik's RadEditor (Telerik UI for ASP.NET AJAX is not served here): an editable text
// area holding the content declared in markup.
using System.Web;
using System.Web.UI;

namespace Telerik.Web.UI
{
    [ParseChildren(true)]
    public class RadEditor : Control
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public string Content { get; set; }

        protected override void Render(HtmlTextWriter writer) =>
            writer.Write($"<textarea name=\"{UniqueID}\" id=\"{ClientID}\">{HttpUtility.HtmlEncode(Content)}</textarea>");
    }
}
