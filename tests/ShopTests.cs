using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("shop")]
    public class ShopTests
    {
        readonly HttpClient browser;
        readonly ShopSite site;

        public ShopTests(ShopSite site)
        {
            browser = site.Browser();
            this.site = site;
        }

        /// <summary>
        /// Posts a complete sign-up with the password secret; the result is the page the browser
        /// ends on after following redirects.
        /// </summary>
        string SignUp(string email) => browser.Post("/User/AddCustomer", "Name", "Tester", "Email", email,
            "Password", "secret", "Address", "Street 5", "Country", "Poland", "Gender", "Female", "Year", "2000", "Note", "new");

        string SignIn(string email, string password) => browser.Post("/User/Validate", "Email", email, "Password", password);

        void Has(string path, string text) => Assert.Contains(text, browser.Get(path));

        [Fact]
        public void HomePageRendersInTheLayoutThroughTheControllerThatNinjectBuilds()
        {
            Has("/Home/Index", "<h2>Welcome to the shop</h2>\n<p><a href=\"/Products\">");
            // An unknown api path gives Web API's own not-found message, which shows its routes
            // are registered.
            Has("/api/anything", "No HTTP resource was found");
        }

        [Fact]
        public void AnActionThatThrowsShowsTheErrorView()
        {
            // Opening this admin page without the cat query it needs makes the action throw, and
            // the error view is shown.
            Has("/Admin/Brand_Addd", "<h2>Error</h2>");
        }

        [Fact]
        public void SignUpSavesANewEmailAndRefusesAKnownOne()
        {
            var email = Http.Unique("new") + "@x.test";

            Assert.Equal(8, Regex.Matches(browser.Get("/User/SignUp"), "required=\"required\"").Count);
            Assert.Contains("<h2>Sign in</h2>", SignUp(email));
            Assert.Contains("Customer Already Exists SignUp with Different Email Id....!!!", SignUp(email));

            // The refusal is shown to the visitor who sent the known email, not to another who opens the form first.
            var sender = site.Browser(followRedirects: false);
            // This browser does not follow the redirect, so the refusal waits in its own session
            // until it opens the form; the email alone is enough to trigger it.
            sender.Post("/User/AddCustomer", "Email", email);
            Assert.DoesNotContain("Customer Already Exists", site.Browser().Get("/User/SignUp"));
            Assert.Contains("Customer Already Exists", sender.Get("/User/SignUp"));
        }

        [Fact]
        public void SignInLeadsCustomersAndAdminsToTheirPagesRefusesWrongDetailsAndLogOutEndsIt()
        {
            var email = Http.Unique("in") + "@x.test";
            SignUp(email);

            Assert.Contains("Signed in as Tester (" + email + ")", SignIn(email, "secret"));
            Assert.Contains("<h2>Admin</h2>", SignIn("admin@shop.test", "admin"));
            Assert.Contains("Value not Found, Login Again....!!!", SignIn(email, "wrong"));
            // Anna's session sees a checkout link to purchase 2, and after log-out the checkout
            // page asks the visitor to sign in.
            SignIn("anna@shop.test", "anna");
            Has("/Home/Checkout", "/Home/Purchase/2");
            browser.Get("/User/LogOut");
            Has("/Home/Checkout", "to check out");
        }

        [Fact]
        public void EmailCheckAnswersWhetherTheEmailIsKnown()
        {
            Assert.Equal("true", browser.Get("/User/CheckUserName?email=anna@shop.test"));
            Assert.Equal("false", browser.Get("/User/CheckUserName?email=nobody@shop.test"));
        }

        [Fact]
        public void BrowseLeadsFromBrandsToProductsToProductInfo()
        {
            Has("/Products/Index", "<a href=\"/Products/Items/1\">Polo</a>");
            Has("/Products/Brands/3", "<a href=\"/Products/Items/3\">Nokla</a>");
            // The product info link carries the brand's id as sid and the URL-encoded product
            // name, with & written as &amp; in the HTML.
            Has("/Products/Items/1", "/Products/ProductInfo?sid=1&amp;name=Blue%20Shirt");

            Has("/Products/ProductInfo?sid=1&name=Blue%20Shirt", "<h2>Blue Shirt</h2>\n<p><img src=\"/images/img_1_1_1_(1).jpg\"");
        }

        [Fact]
        public void SearchFindsProductsByNameAndByPrice()
        {
            var byName = browser.Get("/Products/Search?name=Shoe");
            Assert.Contains(">Trail Shoe</a>", byName);
            Assert.DoesNotContain(">Phone X</a>", byName);

            // A search for 999 matches Phone X by price alone, and an empty search lists every
            // product.
            var byPrice = browser.Get("/Products/Search?name=999");
            Assert.Contains(">Phone X</a>", byPrice);
            Assert.DoesNotContain(">Trail Shoe</a>", byPrice);

            Assert.Contains(">Phone X</a>", browser.Get("/Products/Search?name="));
        }

        [Fact]
        public void CartHoldsTheCustomersProductsAndPurchaseMarksThemSold()
        {
            var email = Http.Unique("cart") + "@x.test";
            SignUp(email);
            SignIn(email, "secret");
            // The add-to-cart link on the brand's product page carries the signed-in customer's
            // own id, which the test reads rather than assumes; &amp; is unescaped before
            // requesting it.
            var add = Regex.Match(browser.Get("/Products/Items/2"), "/Home/AddToCart\\?itemId=2&amp;type=cart&amp;CustId=\\d+").Value.Replace("&amp;", "&");
            browser.Get(add);
            browser.Get(add.Replace("itemId=2", "itemId=3"));
            Has("/Home/Cart", "<tr><td>Trail Shoe</td><td>350</td><td>cart</td></tr>");

            // The checkout page links to a purchase for the current customer, and following it
            // marks every item in that cart as sold.
            browser.Get(Regex.Match(browser.Get("/Home/Checkout"), "/Home/Purchase/\\d+").Value);

            var cart = browser.Get("/Home/Cart");
            Assert.Contains("<tr><td>Trail Shoe</td><td>350</td><td>sold</td></tr>", cart);
            Assert.Contains("<tr><td>Phone X</td><td>999</td><td>sold</td></tr>", cart);
        }
    }
}
