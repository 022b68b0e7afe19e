using System;
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Tests
{
    public class ShopSite : Site
    {
        public ShopSite() : base("001_MVC/src", 8181, 9181) { }
    }

    [CollectionDefinition("shop")]
    public class ShopCollection : ICollectionFixture<ShopSite> { }

    public static class Http
    {
        public static string Get(this HttpClient browser, string path) =>
            browser.GetAsync(path).Result.Content.ReadAsStringAsync().Result;

        public static string Post(this HttpClient browser, string path, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            for (var i = 0; i < fields.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return browser.PostAsync(path, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
        }

        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
    }

    [Collection("shop")]
    public class ShopStartTests
    {
        readonly HttpClient browser;

        public ShopStartTests(ShopSite site)
        {
            browser = site.Browser();
        }

        [Fact]
        public void HomePageRendersInTheLayoutThroughTheControllerThatNinjectBuilds()
        {
            var page = browser.Get("/Home/Index");

            Assert.Contains("<h2>Welcome to the shop</h2>", page);
            Assert.Contains("<a href=\"/Home/Checkout\">Checkout</a>", page);
            Assert.Contains("<form action=\"/Products/Search\"", page);
        }

        [Fact]
        public void AnActionThatThrowsShowsTheErrorView()
        {
            var page = browser.Get("/Admin/Brand_Addd");

            Assert.Contains("<h2>Error</h2>", page);
            Assert.Contains("<a href=\"/Home/Contact\">Contact</a>", page);
        }

        [Fact]
        public void ApiRequestsAreAnsweredByWebApi()
        {
            Assert.Contains("No HTTP resource was found", browser.Get("/api/anything"));
        }
    }
}
