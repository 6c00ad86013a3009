/*
 * Runs the site as a separate process for the tests and talks HTTP to it. The constructor picks a
 * free loopback port, starts the run script with PORT set, and polls until the root page answers
 * 200. Get and Post share one HttpClient whose cookie container keeps cookies, such as the
 * antiforgery cookie, between calls. Dispose stops the process, and SiteCollection makes xUnit
 * share one Site among the tests of the "site" collection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace BRARENEX.Web.Tests
{
    // Starts the built site with the README's ./run on a free port, and speaks HTTP to it.
    public sealed class Site : IDisposable
    {
        /// <summary>
        /// Root is four directories above the test binaries' folder; run and stubs/backend.json are
        /// looked up there.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
        readonly Process run;
        readonly HttpClient client;

        public Site()
        {
            // Binding port 0 makes the system choose a free port, and the listener is stopped at
            // once so the site can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var start = new ProcessStartInfo(Path.Combine(Root, "run")) { RedirectStandardOutput = true };
            start.Environment["PORT"] = port.ToString();
            run = Process.Start(start);
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
            {
                BaseAddress = new Uri("http://127.0.0.1:" + port + "/"),
                Timeout = TimeSpan.FromSeconds(120)
            };
            // Tries up to 60 times, one second apart. A refused connection surfaces from .Result
            // as an AggregateException and is ignored, and after the last try the constructor
            // returns anyway.
            for (int i = 0; i < 60; i++)
            {
                try
                {
                    if (client.GetAsync("").Result.StatusCode == HttpStatusCode.OK)
                        break;
                }
                catch (AggregateException) { }
                Thread.Sleep(1000);
            }
        }

        public static JsonElement Data(string list)
        {
            // Reads stubs/backend.json afresh on each call and returns the top-level property with
            // the given name.
            return JsonDocument.Parse(File.ReadAllText(Path.Combine(Root, "stubs/backend.json"))).RootElement.GetProperty(list);
        }

        // A GET as a browser sends it, or, with script, as the site's scripts send it.
        public string Get(string url, bool script = false)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            if (script)
                request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            var answer = client.SendAsync(request).Result;
            Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
            return answer.Content.ReadAsStringAsync().Result;
        }

        // Posts the fields as a script of the site does; with a form's URL, it takes the form's antiforgery
        // token first.
        public string Post(string url, Dictionary<string, string> fields, string formUrl = null)
        {
            if (formUrl != null)
                fields["__RequestVerificationToken"] = Regex.Match(Get(formUrl), "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = new FormUrlEncodedContent(fields) };
            request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            var answer = client.SendAsync(request).Result;
            Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
            return answer.Content.ReadAsStringAsync().Result;
        }

        public void Dispose()
        {
            // Sends SIGTERM through the kill command, then waits up to 20 seconds for the run
            // process to exit.
            Process.Start("kill", "-TERM " + run.Id).WaitForExit();
            run.WaitForExit(20000);
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site>
    {
    }
}
