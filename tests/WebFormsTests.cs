/*
 * Integration tests drive a WebForms demo site over HTTP, fetching pages and posting forms back,
 * then asserting on the returned markup. PostBack scrapes a fetched page's hidden inputs and
 * resends them with extra name/value pairs. Command builds grid postbacks on top of PostBack, so
 * each grid step must be given the page returned by the previous step.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("webforms")]
    public class WebFormsTests
    {
        const string Grid = "/Demo_4/RadGrid.aspx";
        readonly WebFormsSite site;
        readonly HttpClient browser;

        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own client from
        /// site.Browser().
        /// </summary>
        public WebFormsTests(WebFormsSite site)
        {
            this.site = site;
            browser = site.Browser();
        }

        // Posts the page's form back as a browser does: its hidden fields and the given fields.
        string PostBack(string path, string page, params string[] fields) =>
            browser.Post(path, Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"").Cast<Match>()
                .SelectMany(m => new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) }).Concat(fields).ToArray());

        // Presses a grid button, with the given CompanyName, Address, City and Country in the text boxes.
        string Command(string page, string command, params string[] values) => PostBack(Grid, page, new[] { "TelerikRadGrid$command", command }
            .Concat(values.SelectMany((value, i) => new[] { "TelerikRadGrid$field$" + new[] { "CompanyName", "Address", "City", "Country" }[i], value })).ToArray());

        [Fact]
        public void UpdateButtonSetsTheLabelByAsyncAndByFullPostback()
        {
            var page = browser.Get("/Demo_1/SimpleDemo.aspx");
            // The header makes the server answer with a partial delta. It stays on the client
            // until cleared, which is why the second post clears it to get a full page.
            browser.DefaultRequestHeaders.Add("X-MicrosoftAjax", "Delta=true");
            var delta = PostBack("/Demo_1/SimpleDemo.aspx", page, "ScriptManager1", "UpdatePanel1|UpdateButton", "__ASYNCPOST", "true", "UpdateButton", "Update");
            Assert.Contains("|updatePanel|UpdatePanel1|", delta);
            Assert.Contains("<span id=\"UpdateLabel\">Updated</span>", delta);

            browser.DefaultRequestHeaders.Clear();
            // Reuses the first page's hidden fields, not the delta's.
            Assert.Contains("<span id=\"UpdateLabel\">Updated</span>", PostBack("/Demo_1/SimpleDemo.aspx", page, "UpdateButton", "Update"));
        }

        [Fact]
        public void MenuShowsItsItemsAsLinksToTheDemoPages()
        {
            var page = browser.Get("/Demo_2/RadMenu.aspx");

            Assert.Contains("<li><a>Demos</a><ul>", page);
            Assert.Contains("<li><a href=\"/Demo_4/RadGrid.aspx\">RadGrid</a></li>", page);
        }

        [Fact]
        public void EditorShowsTheContentOfItsMarkupInATextArea()
        {
            Assert.Contains("<textarea name=\"RadEditor1\" id=\"RadEditor1\">&lt;h1&gt;RadEditor&lt;/h1&gt;&lt;p&gt;Edit this text.&lt;/p&gt;</textarea>",
                browser.Get("/Demo_3/RadEditor.aspx"));
        }

        [Fact]
        public void GridListsTheCustomersFromTheDatabase()
        {
            Assert.Contains("<td>GAMMA</td><td>Gamma Trading</td><td>Via Roma 12</td><td>Torino</td><td>Italy</td>", browser.Get(Grid));
        }

        [Fact]
        public void InsertedCustomerComesFirstWithANewId()
        {
            var page = Command(browser.Get(Grid), "InitInsert");

            page = Command(page, "PerformInsert", "Delta Ltd", "Quay 3", "Oslo", "Norway");

            // The row must directly follow the header row, with an id starting with eight hex
            // digits and a dash.
            Assert.Matches("</th>\\s*</tr><tr>\\s*<td>[0-9a-f]{8}-[^<]+</td><td>Delta Ltd</td><td>Quay 3</td><td>Oslo</td><td>Norway</td>", page);
        }

        [Fact]
        public void EditedCustomerShowsTheNewValues()
        {
            var page = Command(browser.Get(Grid), "Edit$BETAS");
            Assert.Contains("<input name=\"TelerikRadGrid$field$City\" value=\"Madrid\" />", page);

            page = Command(page, "Update$BETAS", "Beta Group", "New Rd. 1", "Sevilla", "Spain");

            Assert.Contains("<td>BETAS</td><td>Beta Group</td><td>New Rd. 1</td><td>Sevilla</td><td>Spain</td>", page);
        }

        [Fact]
        public void DeletedCustomerIsGoneOnlyFromItsSession()
        {
            Assert.DoesNotContain("<td>ALPHA</td>", Command(browser.Get(Grid), "Delete$ALPHA"));
            Assert.DoesNotContain("<td>ALPHA</td>", browser.Get(Grid));

            // The deletion was made in another client's session, so this fresh client must still
            // see ALPHA.
            Assert.Contains("<td>ALPHA</td><td>Alpha Foods</td>", site.Browser().Get(Grid));
        }
    }
}
