/*
 * Shows a ticket's page and stores what that page posts back. UpdateTicket writes the reply, its
 * files and the ticket's new settings in one SQLite transaction through DbHelper, and reads back
 * the requester's address from generated_by. Only after that, and only for a reply that is not
 * internal, MailReply sends the new comment to that address and the CCs. The mail carries the
 * earlier public comments and the attached files. Both actions need UserID in the session, and
 * UpdateTicket answers with JSON instead of a redirect.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Net.Mail;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using HDTicket.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HDTicket.Controllers
{
    public class TicketSuperUserController : Controller
    {
        public ActionResult ViewTicket(string ticketid)
        {
            if (Session["UserID"] == null) return RedirectToAction("Login", "Home");
            // The id goes to the view as given; the page writes it into a window.atob call, so
            // this action never reads it.
            ViewBag.ticketid = ticketid;
            return View();
        }

        // Stores the reply with its files and the ticket's new status, priority, assignee and CCs;
        // a public reply (replytype "0") is mailed to the requester and the CCs, an internal note to nobody.
        [HttpPost]
        public ActionResult UpdateTicket(TicketModel ticket)
        {
            if (Session["UserID"] == null) return Json(new { ErrorMessage = "You are not signed in: sign in again and resubmit." });
            string generated_by;
            try
            {
                // Inside the transaction the highest comments row_id is the comment just inserted,
                // so it becomes each file's reference_id. Entries whose filename is "0" stand for
                // no file and add no row. The final SELECT is the only one, so Tables[0] holds the
                // requester's address. replytype "1" stores is_internalreply 1 and any other value
                // stores 0. A null comment or ccs is stored as an empty string.
                generated_by = DbHelper.GetDataSet(@"
                    BEGIN;
                    INSERT INTO comments (ticket_id, user_id, comment, is_internalreply) VALUES (@ticket_id, @user_id, @comment, @is_internalreply);
                    INSERT INTO files (reference_id, file_name, fileuniqueid)
                        SELECT (SELECT max(row_id) FROM comments), json_extract(value, '$.filename'), json_extract(value, '$.fileuniqueid')
                        FROM json_each(@attached_files) WHERE json_extract(value, '$.filename') <> '0';
                    UPDATE tickets SET status_id = @laststatus, priority_id = @priority, tickettoreply = @assignee, ccs = @ccs WHERE ticket_id = @ticket_id;
                    SELECT generated_by FROM tickets WHERE ticket_id = @ticket_id;
                    COMMIT;", new
                {
                    ticket.ticket_id, user_id = Session["UserID"], comment = ticket.comment ?? "", is_internalreply = ticket.replytype == "1" ? 1 : 0,
                    ticket.attached_files, ticket.laststatus, ticket.priority, ticket.assignee, ccs = ticket.ccs ?? ""
                }).Tables[0].Rows[0][0].ToString();
            }
            catch (Exception e)
            {
                // Any exception from the batch or from reading the address back ends here as
                // ErrorMessage JSON, and no mail is sent.
                return Json(new { ErrorMessage = "The reply could not be stored: " + e.Message });
            }
            // The same test as is_internalreply: anything but "1" is public. MailReply runs after
            // the commit, and an exception from it is not caught here.
            if (ticket.replytype != "1") MailReply(ticket, generated_by);
            return Json(new { result = "Redirect", url = Url.Action("Dashboard", "Tickets") });
        }

        private void MailReply(TicketModel ticket, string generated_by)
        {
            var body = new StringBuilder(ticket.comment);
            // A missing arrPrevcomments becomes the text "null", which deserializes to null, so
            // the body is just the new comment.
            var earlier = JsonConvert.DeserializeObject<JArray>(ticket.arrPrevcomments ?? "null") ?? new JArray();
            // Reverse turns a thread sent oldest first, as ViewTicketDetail orders it, into newest
            // first. The (string) cast gives "1" for the JSON number 1 as well as for the string,
            // so internal comments are left out either way.
            foreach (var comment in earlier.Reverse().Where(c => (string)c["is_internalreply"] != "1"))
                body.AppendFormat("<hr><p><b>{0}</b> {1}</p>{2}", HttpUtility.HtmlEncode((string)comment["user_name"]), comment["created"], comment["comment"]);
            // Mono's SmtpClient takes no delivery method from the configuration: set it as Web.config says.
            var settings = (SmtpSection)WebConfigurationManager.GetSection("system.net/mailSettings/smtp");
            // No From is set here, so the sender comes from the mailSettings configuration.
            using (var mail = new MailMessage { Subject = ticket.subject, Body = body.ToString(), IsBodyHtml = true })
            using (var smtp = new SmtpClient { DeliveryMethod = settings.DeliveryMethod })
            {
                // generated_by is the ticket's requester as read back in UpdateTicket. CC.Add
                // splits a comma-separated string, so two addresses joined by a comma become two
                // Cc entries.
                mail.To.Add(generated_by);
                if (!string.IsNullOrEmpty(ticket.ccs)) mail.CC.Add(ticket.ccs);
                // Each file is read from the name that Upload saved it under, with the "0" no-file
                // entry skipped. The attachment is named by the plain file name, without the
                // unique id.
                foreach (var file in JArray.Parse(ticket.attached_files).Where(f => (string)f["filename"] != "0"))
                    mail.Attachments.Add(new Attachment(Server.MapPath("~/Uploads/TicketFiles/" + file["fileuniqueid"] + "$@$" + file["filename"])) { Name = (string)file["filename"] });
                // Only for a pickup directory: the configured path goes through Server.MapPath, so
                // it is read as a site path (the tests find the mails under App_Data/Mail). The
                // folder is created here before sending.
                if (smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    smtp.PickupDirectoryLocation = Server.MapPath(settings.SpecifiedPickupDirectory.PickupDirectoryLocation);
                    Directory.CreateDirectory(smtp.PickupDirectoryLocation);
                }
                smtp.Send(mail);
            }
        }
    }
}
