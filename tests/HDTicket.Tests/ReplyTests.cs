/*
 * Drives the reply path over HTTP against the running site. Each test uploads a file, posts to
 * UpdateTicket as the ticket page does, and reads the result back through ViewTicketDetail, the
 * dashboard and the folder where the site writes mail. Every test uses ticket 1 of the sample
 * data, and the collection shares one site, so replies pile up across tests. The checks therefore
 * look only at the last thread entry, or at mail files that are new since the test began.
 */
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace HDTicket.Tests
{
    [Collection("Site")]
    public class ReplyTests
    {
        private readonly SiteFixture site;
        private readonly string mailFolder;
        public ReplyTests(SiteFixture site)
        {
            this.site = site;
            // The site writes each mail as a file here. The folder may not exist before the first
            // mail, hence the check in Mails.
            mailFolder = Path.Combine(site.Root, "src/App_Data/Mail");
        }

        private string[] Mails() { return Directory.Exists(mailFolder) ? Directory.GetFiles(mailFolder) : new string[0]; }

        // Uploads one file as the page does: a multipart part named by the file's name.
        private static async Task<JObject> Upload(HttpClient client, string filename, string text)
        {
            // The part name and the file name are both the file's name; Upload reads only
            // FileName.
            var form = new MultipartFormDataContent { { new StringContent(text), filename, filename } };
            var response = await client.PostAsync("/Tickets/Upload", form);
            // Single fails the test unless exactly one file came back.
            return (JObject)JArray.Parse(await response.Content.ReadAsStringAsync()).Single();
        }

        // Posts a reply to ticket 1 as the page's savedata() does.
        private static async Task<JObject> Reply(HttpClient client, string comment, string replytype, object attached_files, string ccs)
        {
            // The thread as ViewTicketDetail gives it goes along as arrPrevcomments, so the mail
            // body can be checked for earlier comments. Numbers go as strings, which model binding
            // converts to TicketModel's int properties.
            var thread = JArray.Parse(await client.GetStringAsync("/Tickets/ViewTicketDetail?ticketid=1"))[1];
            var reply = new
            {
                ticket_id = "1", subject = "Cannot sign in to my account", comment, assignee = "ravi", laststatus = "3",
                attached_files = JsonConvert.SerializeObject(attached_files), arrPrevcomments = thread.ToString(),
                ccs, replytype, priority = "3"
            };
            var body = new StringContent(JsonConvert.SerializeObject(reply), Encoding.UTF8, "application/json");
            return JObject.Parse(await (await client.PostAsync("/TicketSuperUser/UpdateTicket", body)).Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task UploadOfNearlyThePagesLimitAnswersIdsAndTheFileIsDownloadable()
        {
            using (var client = site.Client())
            {
                SiteFixture.SignIn(client, "asha", "asha123");
                // 24 MiB of text, to show that a file this large is accepted and comes back byte
                // for byte under its saved name.
                var text = new string('x', 24 * 1024 * 1024);
                var file = await Upload(client, "notes.txt", text);
                Assert.Equal("notes.txt", (string)file["filename"]);
                Assert.Equal(text, await client.GetStringAsync("/Uploads/TicketFiles/" + file["fileuniqueid"] + "$@$notes.txt"));
            }
        }

        [Fact]
        public async Task PublicReplyIsStoredWithItsFileUpdatesTheTicketAndIsMailed()
        {
            using (var client = site.Client())
            {
                SiteFixture.SignIn(client, "asha", "asha123");
                var file = await Upload(client, "log.txt", "sign-in log");
                var mailsBefore = Mails();
                // replytype "0" makes the reply public. The two CCs travel as one comma-separated
                // string.
                Assert.Equal("Redirect", (string)(await Reply(client, "<p>Please try again now.</p>", "0", new[] { file }, "anil@example.com,lead@example.com"))["result"]);

                var data = JArray.Parse(await client.GetStringAsync("/Tickets/ViewTicketDetail?ticketid=1"));
                // Last is this reply because the thread is ordered by creation time.
                var reply = data[1].Last;
                Assert.Equal("<p>Please try again now.</p>", (string)reply["comment"]);
                Assert.Equal("asha", (string)reply["user_id"]);
                Assert.Equal(0, (int)reply["is_internalreply"]);
                Assert.Contains(data[2], f => (int)f["reference_id"] == (int)reply["row_id"] && (string)f["file_name"] == "log.txt");
                Assert.Equal(3, (int)data[0][0]["priority_id"]);
                Assert.Equal("anil@example.com,lead@example.com", (string)data[0][0]["ccs"]);
                Assert.Equal("ravi", (string)data[3][0]["tickettoreply"]);
                // Status 3 is Solved in the sample data, as the dashboard row shows.
                Assert.Matches("#1</a></td>\\s*<td>Cannot sign in to my account</td>\\s*<td>[^<]*</td>\\s*<td>Solved</td>", await client.GetStringAsync("/Tickets/Dashboard"));

                // One new file means exactly one message. Its To is the requester from the
                // ticket's generated_by, not anyone who was posted. The CCs come out as two
                // addresses, one earlier comment is included and another is left out, and the
                // attachment carries the plain file name.
                var mail = File.ReadAllText(Mails().Except(mailsBefore).Single());
                Assert.Contains("To: priya@example.com", mail);
                Assert.Contains("Cc: anil@example.com, lead@example.com", mail);
                Assert.Contains("Subject: Cannot sign in to my account", mail);
                Assert.Contains("<p>Please try again now.</p>", mail);
                Assert.Contains("Since this morning the site says my password is wrong.", mail);
                Assert.DoesNotContain("Her account was locked", mail);
                Assert.Contains("filename=log.txt", mail);
            }
        }

        [Fact]
        public async Task InternalNoteWithNoTextAndNoCCsIsStoredMarkedInternalAndMailsNobody()
        {
            using (var client = site.Client())
            {
                SiteFixture.SignIn(client, "asha", "asha123");
                var mailsBefore = Mails();
                // The lone filename "0" entry is how the page sends no file, and it stores no
                // files row. Comparing the mail folder before and after shows that replytype "1"
                // mails nobody.
                Assert.Equal("Redirect", (string)(await Reply(client, "", "1", new[] { new { filename = "0", fileuniqueid = "" } }, ""))["result"]);
                var data = JArray.Parse(await client.GetStringAsync("/Tickets/ViewTicketDetail?ticketid=1"));
                var reply = data[1].Last;
                Assert.Equal("", (string)reply["comment"]);
                Assert.Equal("", (string)data[0][0]["ccs"]);
                Assert.Equal(1, (int)reply["is_internalreply"]);
                Assert.Equal(mailsBefore, Mails());
            }
        }

        [Fact]
        public async Task WithNoSessionTheReplyIsRefusedAndNothingStored()
        {
            using (var client = site.Client())
            {
                // There is no SignIn, so this session has no UserID. The thread length before and
                // after shows that nothing was stored.
                var threadBefore = JArray.Parse(await client.GetStringAsync("/Tickets/ViewTicketDetail?ticketid=1"))[1].Count();
                Assert.NotNull((string)(await Reply(client, "Nobody wrote this.", "0", new[] { new { filename = "0", fileuniqueid = "" } }, ""))["ErrorMessage"]);
                Assert.Equal(threadBefore, JArray.Parse(await client.GetStringAsync("/Tickets/ViewTicketDetail?ticketid=1"))[1].Count());
            }
        }
    }
}
