/*
 * Starts each test site once per collection by running serve.sh from the repository root with the
 * site's folder and two ports. It waits until the site answers and kills it when the collection
 * ends. ShopSite and WebFormsSite fix the folder and port, and each collection definition shares
 * one instance among the tests marked with it. Http gives the tests short synchronous helpers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>A site of this project started by the README's start command, stopped when the tests end.</summary>
    public abstract class Site : IDisposable
    {
        /// <summary>
        /// Two folders up from the test assembly's folder, which is the root that serve.sh and the
        /// site folders sit under.
        /// </summary>
        public static readonly string Root =
            Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Site).Assembly.CodeBase).LocalPath), "..", ".."));

        readonly Process serve;
        readonly string url;

        protected Site(string folder, int port)
        {
            url = "http://127.0.0.1:" + port;
            // The second port is the first plus 1000, for example 9181 for 8181.
            serve = Process.Start(new ProcessStartInfo("bash", $"serve.sh {folder} {port} {port + 1000}") { WorkingDirectory = Root, UseShellExecute = false });
            // Polls every half second. Errors are swallowed only while under 120 seconds have
            // passed and the server process still runs; after that the error escapes and the
            // fixture fails.
            for (var until = DateTime.Now.AddSeconds(120); ; Thread.Sleep(500))
            {
                try
                {
                    new HttpClient().GetAsync(url).Result.Dispose();
                    return;
                }
                catch (Exception) when (DateTime.Now < until && !serve.HasExited)
                {
                }
            }
        }

        /// <summary>A browser of its own: its own cookies, so its own session.</summary>
        public HttpClient Browser(bool followRedirects = true) =>
            new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = followRedirects }) { BaseAddress = new Uri(url) };

        public void Dispose()
        {
            // Sends kill to the bash process, then waits for it to exit.
            Process.Start("kill", serve.Id.ToString()).WaitForExit();
            serve.WaitForExit();
        }
    }

    public class ShopSite : Site { public ShopSite() : base("001_MVC/src", 8181) { } }

    public class WebFormsSite : Site { public WebFormsSite() : base("002_WebForms/src", 8182) { } }

    [CollectionDefinition("shop")] public class ShopCollection : ICollectionFixture<ShopSite> { }

    [CollectionDefinition("webforms")] public class WebFormsCollection : ICollectionFixture<WebFormsSite> { }

    public static class Http
    {
        public static string Get(this HttpClient browser, string path) =>
            browser.GetAsync(path).Result.Content.ReadAsStringAsync().Result;

        /// <summary>
        /// Fields are name, value pairs; with an odd count, the last name is dropped.
        /// </summary>
        public static string Post(this HttpClient browser, string path, params string[] fields) => browser.PostAsync(path, new FormUrlEncodedContent(
            Enumerable.Range(0, fields.Length / 2).Select(i => new KeyValuePair<string, string>(fields[2 * i], fields[2 * i + 1])))).Result.Content.ReadAsStringAsync().Result;

        /// <summary>
        /// Eight hex digits from a new GUID make names that differ between tests and runs.
        /// </summary>
        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
