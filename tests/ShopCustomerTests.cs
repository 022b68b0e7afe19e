using System.Net.Http;
using Xunit;

namespace Tests
{
    [Collection("shop")]
    public class ShopCustomerTests
    {
        readonly HttpClient browser;

        public ShopCustomerTests(ShopSite site)
        {
            browser = site.Browser();
        }

        string SignUp(string email) => browser.Post("/User/AddCustomer", "Name", "Tester", "Email", email,
            "Password", "secret", "Address", "Street 5", "Country", "Poland", "Gender", "Female", "Year", "2000", "Note", "new");

        string SignIn(string email, string password) => browser.Post("/User/Validate", "Email", email, "Password", password);

        [Fact]
        public void SignUpSavesANewEmailAndRefusesAKnownOne()
        {
            var email = Http.Unique("new") + "@x.test";

            Assert.Contains("<h2>Sign in</h2>", SignUp(email));
            Assert.Contains("Customer Already Exists SignUp with Different Email Id....!!!", SignUp(email));
        }

        [Fact]
        public void SignInLeadsCustomersAndAdminsToTheirPagesAndRefusesWrongDetails()
        {
            var email = Http.Unique("in") + "@x.test";
            SignUp(email);

            Assert.Contains("Signed in as Tester (" + email + ")", SignIn(email, "secret"));
            Assert.Contains("<h2>Admin</h2>", SignIn("admin@shop.test", "admin"));
            Assert.Contains("Value not Found, Login Again....!!!", SignIn(email, "wrong"));
        }

        [Fact]
        public void LogOutClearsTheSession()
        {
            SignIn("anna@shop.test", "anna");
            Assert.Contains("/Home/Purchase/2", browser.Get("/Home/Checkout"));

            browser.Get("/User/LogOut");

            Assert.Contains("to check out", browser.Get("/Home/Checkout"));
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
            Assert.Contains("<a href=\"/Products/Items/1\">Polo</a>", browser.Get("/Products/Index"));
            Assert.Contains("<a href=\"/Products/Items/3\">Nokla</a>", browser.Get("/Products/Brands/3"));
            Assert.Contains("/Products/ProductInfo?sid=1&amp;name=Blue%20Shirt", browser.Get("/Products/Items/1"));

            var info = browser.Get("/Products/ProductInfo?sid=1&name=Blue%20Shirt");

            Assert.Contains("<h2>Blue Shirt</h2>", info);
            Assert.Contains("/images/img_1_1_1_(1).jpg", info);
            Assert.Contains("Description: cotton shirt", info);
        }

        [Fact]
        public void SearchFindsProductsByNameAndByPrice()
        {
            var byName = browser.Get("/Products/Search?name=Shoe");
            Assert.Contains(">Trail Shoe</a>", byName);
            Assert.DoesNotContain(">Phone X</a>", byName);

            var byPrice = browser.Get("/Products/Search?name=999");
            Assert.Contains(">Phone X</a>", byPrice);
            Assert.DoesNotContain(">Trail Shoe</a>", byPrice);
        }

        [Fact]
        public void CartHoldsTheCustomersProductsAndPurchaseMarksThemSold()
        {
            var email = Http.Unique("cart") + "@x.test";
            SignUp(email);
            SignIn(email, "secret");
            var link = System.Text.RegularExpressions.Regex.Match(browser.Get("/Products/Items/2"), "/Home/AddToCart\\?itemId=2&amp;type=cart&amp;CustId=\\d+").Value;
            browser.Get(link.Replace("&amp;", "&"));
            browser.Get(link.Replace("&amp;", "&").Replace("itemId=2", "itemId=3"));

            var cart = browser.Get("/Home/Cart");
            Assert.Contains("<tr><td>Trail Shoe</td><td>350</td><td>cart</td></tr>", cart);
            Assert.Contains("<tr><td>Phone X</td><td>999</td><td>cart</td></tr>", cart);

            var purchase = System.Text.RegularExpressions.Regex.Match(browser.Get("/Home/Checkout"), "/Home/Purchase/\\d+").Value;
            Assert.Contains("Welcome to the shop", browser.Get(purchase));

            cart = browser.Get("/Home/Cart");
            Assert.Contains("<tr><td>Trail Shoe</td><td>350</td><td>sold</td></tr>", cart);
            Assert.Contains("<tr><td>Phone X</td><td>999</td><td>sold</td></tr>", cart);
        }
    }
}
