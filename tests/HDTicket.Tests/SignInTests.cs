/*
 * Checks sign-in, sign-out, password change and display-name change through the HTML the site
 * answers. Each test uses its own client, and so its own session. The password test changes a
 * sample user's password for the rest of the shared site's run.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace HDTicket.Tests
{
    [Collection("Site")]
    public class SignInTests
    {
        private readonly SiteFixture site;
        public SignInTests(SiteFixture site) { this.site = site; }

        [Fact]
        public async Task WrongPasswordIsRefusedAndTheRightOneSignsInUntilLogout()
        {
            using (var client = site.Client())
            {
                // Without a session, Dashboard redirects to Login, and the client follows, so the
                // sign-in page is what comes back.
                Assert.Contains("<h3>Sign in</h3>", await client.GetStringAsync("/Tickets/Dashboard"));
                Assert.Contains("Wrong user id or password.", SiteFixture.SignIn(client, "asha", "wrong"));
                // A match redirects to the dashboard, whose heading shows the session holds the
                // user.
                Assert.Contains("<h3>Tickets</h3>", SiteFixture.SignIn(client, "asha", "asha123"));
                var page = await client.GetStringAsync("/TicketSuperUser/ViewTicket?ticketid=MQ==");
                // The ticket page shows the session's user name in lower case.
                Assert.Contains("asha rao </div>", page);
                Assert.Contains("id=\"hdncurruser\" value=\"asha\"", page);
                // "/" runs Home/Login by the default route, and that GET clears the session, as
                // the next request shows.
                await client.GetStringAsync("/");
                Assert.Contains("<h3>Sign in</h3>", await client.GetStringAsync("/TicketSuperUser/ViewTicket?ticketid=MQ=="));
            }
        }

        [Fact]
        public async Task DashboardLinksOpenTheirTickets()
        {
            using (var client = site.Client())
            {
                var dashboard = SiteFixture.SignIn(client, "asha", "asha123");
                // The href for ticket #2 is read from the dashboard HTML, and the page it opens
                // must hold Mg== in its window.atob call.
                var link = Regex.Match(dashboard, "href=\"(/TicketSuperUser/ViewTicket\\?ticketid=[^\"]+)\">#2<").Groups[1].Value;
                Assert.Contains("window.atob(\"Mg==\")", await client.GetStringAsync(link));
            }
        }

        [Fact]
        public void ChangedPasswordIsTheOneThatSignsInNext()
        {
            using (var client = site.Client())
            {
                SiteFixture.SignIn(client, "ravi", "ravi123");
                // A wrong current password changes nothing; the right one changes it.
                Assert.Contains("nothing is changed", SiteFixture.Post(client, "/Home/ChangePassword", "password", "wrong", "new_password", "ravi456"));
                Assert.Contains("Your password is changed.", SiteFixture.Post(client, "/Home/ChangePassword", "password", "ravi123", "new_password", "ravi456"));
            }
            // A new client has a fresh session, so the sign-ins here use only the stored password.
            using (var client = site.Client())
            {
                Assert.Contains("Wrong user id or password.", SiteFixture.SignIn(client, "ravi", "ravi123"));
                Assert.Contains("<h3>Tickets</h3>", SiteFixture.SignIn(client, "ravi", "ravi456"));
            }
        }

        [Fact]
        public async Task ChangedNameShowsOnTheTicketPageAndInTheThread()
        {
            using (var client = site.Client())
            {
                SiteFixture.SignIn(client, "meera", "meera123");
                Assert.Contains("Your settings are saved.", SiteFixture.Post(client, "/Tickets/UserSettings", "user_name", "Meera Nair"));
                // The new name shows on the next page at once, because UserSettings also put it in
                // the session.
                Assert.Contains("meera nair </div>", await client.GetStringAsync("/TicketSuperUser/ViewTicket?ticketid=Mg=="));
                var thread = JArray.Parse(await client.GetStringAsync("/Tickets/ViewTicketDetail?ticketid=2"))[1];
                // Ticket 2's thread holds a reply by this user, and the name is joined in from
                // users, so the old reply shows the new name.
                Assert.Contains("Meera Nair", thread.Select(c => (string)c["user_name"]));
            }
        }
    }
}
