/*
 * One running site, shared by every test class in the Site collection: xUnit builds it once,
 * passes it to their constructors and disposes it after them. The constructor finds the repository
 * root and deletes the database file and the uploads, so the site rebuilds its sample data. It
 * then runs the start script with PORT set and polls until "/" answers. Client gives each test its
 * own cookies; Post and SignIn send forms and return the final page.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using Xunit;

namespace HDTicket.Tests
{
    // Starts the site with the README's start command on a port of its own, from the sample data, and stops it after.
    public class SiteFixture : IDisposable
    {
        public const int Port = 18080;
        public readonly string Root;
        private readonly Process site;

        public SiteFixture()
        {
            Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "start"))) Root = Path.GetDirectoryName(Root);
            File.Delete(Path.Combine(Root, "src/App_Data/HDTicket.db"));
            if (Directory.Exists(Path.Combine(Root, "src/Uploads"))) Directory.Delete(Path.Combine(Root, "src/Uploads"), true);
            var start = new ProcessStartInfo("bash", "start") { WorkingDirectory = Root, UseShellExecute = false };
            start.EnvironmentVariables["PORT"] = Port.ToString();
            site = Process.Start(start);
            // Up to 120 tries one second apart, about two minutes in all. A refused connection
            // surfaces from .Result as an AggregateException and only means the site is not up
            // yet.
            for (var tries = 0; tries < 120; tries++)
            {
                try
                {
                    using (var client = Client())
                        if (client.GetAsync("/").Result.IsSuccessStatusCode) return;
                }
                catch (AggregateException) { }
                Thread.Sleep(1000);
            }
            throw new Exception("The site did not start: see the start command's output.");
        }

        // A browser of its own: its own cookies, so its own session.
        public HttpClient Client()
        {
            // With redirects followed, each call returns the page the site ends on, such as the
            // dashboard after a good sign-in.
            var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true };
            return new HttpClient(handler) { BaseAddress = new Uri("http://127.0.0.1:" + Port), Timeout = TimeSpan.FromMinutes(2) };
        }

        // Posts a form and answers the page it ends on.
        public static string Post(HttpClient client, string url, params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            // fields alternate name and value; an odd count throws IndexOutOfRangeException.
            for (var i = 0; i < fields.Length; i += 2) form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return client.PostAsync(url, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
        }

        public static string SignIn(HttpClient client, string user_id, string password)
        {
            return Post(client, "/Home/Login", "user_id", user_id, "password", password);
        }

        public void Dispose()
        {
            // SIGTERM goes to the bash process started above, and the fixture then waits up to 30
            // seconds for it to exit.
            Process.Start("kill", "-TERM " + site.Id).WaitForExit();
            site.WaitForExit(30000);
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }
}
