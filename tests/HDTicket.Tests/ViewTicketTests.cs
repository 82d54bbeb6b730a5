/*
 * Checks the ticket page two ways. Over HTTP, the precompiled view must render inside its layout,
 * and every script, style or image it links must load. In a browser, a Node script loads the page
 * and prints a JSON report, which this test reads.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace HDTicket.Tests
{
    [Collection("Site")]
    public class ViewTicketTests
    {
        private readonly SiteFixture site;
        public ViewTicketTests(SiteFixture site) { this.site = site; }

        [Fact]
        public async Task TicketPageOpensInItsLayoutWithEveryFileItLoads()
        {
            using (var client = site.Client())
            {
                SiteFixture.SignIn(client, "asha", "asha123");
                var response = await client.GetAsync("/TicketSuperUser/ViewTicket?ticketid=MQ==");
                var page = await response.Content.ReadAsStringAsync();
                Assert.Equal(200, (int)response.StatusCode);
                Assert.Contains("<title>ViewTicket - HDTicket</title>", page);
                Assert.Contains("<aside class=\"left_section\">", page);
                Assert.Contains("id=\"ddlassignee\"", page);
                Assert.Contains("<footer class=\"comment_footer\">", page);
                Assert.Contains("window.atob(\"MQ==\")", page);
                // Collects every site-relative src or href that ends in an extension, once each.
                var files = Regex.Matches(page, "(?:src|href)=\"(/[^\"]+\\.\\w+)\"").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
                Assert.Contains("/Scripts/ckeditor/ckeditor.js", files);
                Assert.Contains("/assets/js/tagsinput.js", files);
                foreach (var file in files)
                    Assert.True((await client.GetAsync(file)).IsSuccessStatusCode, file);
            }
        }

        [Fact]
        public void InChromiumANotesMarkupShowsButItsScriptDoesNotRunAndAFileOfARefusedTypeStopsTheUpload()
        {
            // The Node script gets the port and prints one JSON object with note, scriptRan,
            // alerts and uploads. ReadToEnd returns only once the script closes its output.
            var node = new ProcessStartInfo("node", "tests/HDTicket.Tests/ticketpage.js " + SiteFixture.Port) { WorkingDirectory = site.Root, UseShellExecute = false, RedirectStandardOutput = true };
            using (var browser = Process.Start(node))
            {
                var result = JObject.Parse(browser.StandardOutput.ReadToEnd());
                // The note's markup shows, but its onerror attribute is gone and no script ran. A
                // file of a refused type raises exactly that one alert and uploads nothing.
                Assert.Contains("<b>Bold</b> note", (string)result["note"]);
                Assert.DoesNotContain("onerror", (string)result["note"]);
                Assert.False((bool)result["scriptRan"]);
                Assert.Equal(new[] { "File type/extension not allowed!.Please make a zip/rar then upload it." }, result["alerts"].Select(a => (string)a));
                Assert.Equal(0, (int)result["uploads"]);
            }
        }
    }
}
