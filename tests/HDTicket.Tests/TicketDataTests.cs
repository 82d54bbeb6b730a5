/*
 * Checks the two JSON feeds the ticket page reads against the sample data, without signing in.
 * ticketdata should give four lists in a fixed order. ViewTicketDetail for ticket 2 should give
 * the ticket, its thread in order, its files and its assignee.
 */
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace HDTicket.Tests
{
    [Collection("Site")]
    public class TicketDataTests
    {
        private readonly SiteFixture site;
        public TicketDataTests(SiteFixture site) { this.site = site; }

        [Fact]
        public async Task TicketdataListsUsersPrioritiesBrandsAndStatuses()
        {
            using (var client = site.Client())
            {
                var res = JArray.Parse(await client.GetStringAsync("/Tickets/ticketdata"));
                // Four tables, one for each SELECT in ticketdata, in query order.
                Assert.Equal(4, res.Count);
                Assert.Contains(res[0], u => (string)u["group"] == "Support" && (string)u["user_id"] == "asha" && (string)u["user_name"] == "Asha Rao");
                // The sample users fall into exactly two groups.
                Assert.Equal(2, res[0].Select(u => (string)u["group"]).Distinct().Count());
                Assert.Equal("High", (string)res[1].Single(p => (int)p["priority_id"] == 3)["priority_name"]);
                Assert.Equal("Acme Travel", (string)res[2].Single(b => (int)b["brand_id"] == 2)["brand_name"]);
                // Statuses come in id order, as ticketdata sorts them.
                Assert.Equal(new[] { "Open", "Pending", "Solved" }, res[3].Select(s => (string)s["status_name"]));
            }
        }

        [Fact]
        public async Task ViewTicketDetailGivesTheTicketItsThreadInOrderAndItsAssignee()
        {
            using (var client = site.Client())
            {
                var data = JArray.Parse(await client.GetStringAsync("/Tickets/ViewTicketDetail?ticketid=2"));
                var ticket = data[0].Single();
                Assert.Equal("Refund for order 1042", (string)ticket["subject"]);
                Assert.Equal("karan@example.com", (string)ticket["generated_by"]);
                Assert.Equal("Karan Mehta", (string)ticket["generated_by_name"]);
                Assert.Equal(0, (int)ticket["isSupportEmail"]);
                Assert.Equal(3, (int)ticket["priority_id"]);
                var thread = data[1];
                // The requester's message comes first, stored with an e-mail address as user_id,
                // and the support reply second.
                Assert.Equal(new[] { "karan@example.com", "meera" }, thread.Select(c => (string)c["user_id"]));
                // That user_id matches no user, so user_name falls back to the ticket's
                // generated_by_name.
                Assert.Equal("Karan Mehta", (string)thread[0]["user_name"]);
                Assert.StartsWith("I cancelled order 1042", (string)thread[0]["comment"]);
                // Ticket 2 has no files, so the third table is empty.
                Assert.Empty(data[2]);
                Assert.Equal("meera", (string)data[3][0]["tickettoreply"]);
            }
        }
    }
}
