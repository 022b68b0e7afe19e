using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class WebFormsSite : Site
    {
        public WebFormsSite() : base("002_WebForms/src", 8182, 9182) { }
    }

    [CollectionDefinition("webforms")]
    public class WebFormsCollection : ICollectionFixture<WebFormsSite> { }

    [Collection("webforms")]
    public class WebFormsTests
    {
        readonly WebFormsSite site;

        public WebFormsTests(WebFormsSite site)
        {
            this.site = site;
        }

        // Posts the page's form back as a browser does: its hidden fields and the given fields.
        static string PostBack(HttpClient browser, string path, string page, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            foreach (Match hidden in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form.Add(new KeyValuePair<string, string>(hidden.Groups[1].Value, WebUtility.HtmlDecode(hidden.Groups[2].Value)));
            for (var i = 0; i < fields.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            var request = new HttpRequestMessage(HttpMethod.Post, path) { Content = new FormUrlEncodedContent(form) };
            if (fields.Length > 0 && fields[0] == "ScriptManager1")
                request.Headers.Add("X-MicrosoftAjax", "Delta=true");
            return browser.SendAsync(request).Result.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void UpdateButtonSetsTheLabelByAsyncAndByFullPostback()
        {
            var browser = site.Browser();
            var page = browser.Get("/Demo_1/SimpleDemo.aspx");
            Assert.Contains("<span id=\"UpdateLabel\">Not updated yet</span>", page);

            var delta = PostBack(browser, "/Demo_1/SimpleDemo.aspx", page,
                "ScriptManager1", "UpdatePanel1|UpdateButton", "__ASYNCPOST", "true", "UpdateButton", "Update");
            Assert.Contains("|updatePanel|UpdatePanel1|", delta);
            Assert.Contains("<span id=\"UpdateLabel\">Updated</span>", delta);

            var full = PostBack(browser, "/Demo_1/SimpleDemo.aspx", page, "UpdateButton", "Update");
            Assert.Contains("<span id=\"UpdateLabel\">Updated</span>", full);
            Assert.Contains("<html>", full);
        }

        [Fact]
        public void MenuShowsItsItemsAsLinksToTheDemoPages()
        {
            var page = site.Browser().Get("/Demo_2/RadMenu.aspx");

            Assert.Contains("<li><a>Demos</a><ul>", page);
            Assert.Contains("<li><a href=\"/Demo_1/SimpleDemo.aspx\">UpdatePanel</a></li>", page);
            Assert.Contains("<li><a href=\"/Demo_4/RadGrid.aspx\">RadGrid</a></li>", page);
        }

        [Fact]
        public void EditorShowsTheContentOfItsMarkupInATextArea()
        {
            var page = site.Browser().Get("/Demo_3/RadEditor.aspx");

            Assert.Contains("<textarea name=\"RadEditor1\" id=\"RadEditor1\">&lt;h1&gt;RadEditor&lt;/h1&gt;&lt;p&gt;Edit this text.&lt;/p&gt;</textarea>", page);
        }

        const string Grid = "/Demo_4/RadGrid.aspx";

        [Fact]
        public void GridListsTheCustomersFromTheDatabase()
        {
            var page = site.Browser().Get(Grid);

            Assert.Contains("<th>CustomerID</th><th>CompanyName</th><th>Address</th><th>City</th><th>Country</th>", page);
            Assert.Contains("<td>ALPHA</td><td>Alpha Foods</td><td>Market St. 1</td><td>Berlin</td><td>Germany</td>", page);
            Assert.Contains("<td>GAMMA</td><td>Gamma Trading</td><td>Via Roma 12</td><td>Torino</td><td>Italy</td>", page);
        }

        [Fact]
        public void InsertedCustomerComesFirstWithANewId()
        {
            var browser = site.Browser();
            var page = PostBack(browser, Grid, browser.Get(Grid), "TelerikRadGrid$command", "InitInsert");
            Assert.Contains("value=\"PerformInsert\">Insert</button>", page);

            page = PostBack(browser, Grid, page, "TelerikRadGrid$command", "PerformInsert",
                "TelerikRadGrid$field$CompanyName", "Delta Ltd", "TelerikRadGrid$field$Address", "Quay 3",
                "TelerikRadGrid$field$City", "Oslo", "TelerikRadGrid$field$Country", "Norway");

            var first = Regex.Match(page, "</tr><tr>\\s*<td>([^<]+)</td><td>([^<]*)</td>");
            Assert.Equal("Delta Ltd", first.Groups[2].Value);
            Assert.Matches("^[0-9a-f]{8}-", first.Groups[1].Value);
            Assert.Contains("<td>Delta Ltd</td><td>Quay 3</td><td>Oslo</td><td>Norway</td>", browser.Get(Grid));
        }

        [Fact]
        public void EditedCustomerShowsTheNewValues()
        {
            var browser = site.Browser();
            var page = PostBack(browser, Grid, browser.Get(Grid), "TelerikRadGrid$command", "Edit$BETAS");
            Assert.Contains("<input name=\"TelerikRadGrid$field$City\" value=\"Madrid\" />", page);

            page = PostBack(browser, Grid, page, "TelerikRadGrid$command", "Update$BETAS",
                "TelerikRadGrid$field$CompanyName", "Beta Group", "TelerikRadGrid$field$Address", "New Rd. 1",
                "TelerikRadGrid$field$City", "Sevilla", "TelerikRadGrid$field$Country", "Spain");

            Assert.Contains("<td>BETAS</td><td>Beta Group</td><td>New Rd. 1</td><td>Sevilla</td><td>Spain</td>", page);
            Assert.DoesNotContain("<input name=", page);
        }

        [Fact]
        public void DeletedCustomerIsGone()
        {
            var browser = site.Browser();

            var page = PostBack(browser, Grid, browser.Get(Grid), "TelerikRadGrid$command", "Delete$GAMMA");

            Assert.DoesNotContain("<td>GAMMA</td>", page);
            Assert.Contains("<td>ALPHA</td>", page);
        }

        [Fact]
        public void ChangesStayInTheirSessionAndANewSessionReadsTheDatabaseAgain()
        {
            var browser = site.Browser();
            PostBack(browser, Grid, browser.Get(Grid), "TelerikRadGrid$command", "Delete$ALPHA");
            Assert.DoesNotContain("<td>ALPHA</td>", browser.Get(Grid));

            Assert.Contains("<td>ALPHA</td><td>Alpha Foods</td>", site.Browser().Get(Grid));
        }
    }
}
