using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;

namespace Tests
{
    /// <summary>A site of this project started by the README's start command, stopped when the tests end.</summary>
    public abstract class Site : IDisposable
    {
        public static readonly string Root =
            Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Site).Assembly.CodeBase).LocalPath), "..", ".."));

        readonly Process serve;
        public readonly string Url;

        protected Site(string folder, int port, int fastcgiPort)
        {
            Url = "http://127.0.0.1:" + port;
            serve = Process.Start(new ProcessStartInfo("bash", $"serve.sh {folder} {port} {fastcgiPort}")
            {
                WorkingDirectory = Root,
                UseShellExecute = false,
            });
            var client = new HttpClient();
            for (var until = DateTime.Now.AddSeconds(120); ; Thread.Sleep(500))
            {
                try
                {
                    client.GetAsync(Url + "/").Result.Dispose();
                    return;
                }
                catch (Exception) when (DateTime.Now < until && !serve.HasExited)
                {
                }
            }
        }

        /// <summary>A browser of its own: its own cookies, so its own session.</summary>
        public HttpClient Browser() =>
            new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Url) };

        public void Dispose()
        {
            Process.Start("kill", serve.Id.ToString()).WaitForExit();
            serve.WaitForExit();
        }
    }
}
