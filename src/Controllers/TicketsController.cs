/*
 * Serves the ticket list, the user's display-name setting and file uploads. It also serves the two
 * JSON feeds the ticket page reads: its pick lists, and one ticket with its thread. Each feed is
 * every table of a multi-statement DbHelper query, which Json.NET writes as an array of tables,
 * each an array of row objects. The page therefore reaches each table by its position, which is
 * the order of the SELECTs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Mvc;
using HDTicket.Models;
using Newtonsoft.Json;

namespace HDTicket.Controllers
{
    public class TicketsController : Controller
    {
        // The tickets, newest first, each linking to its page.
        public ActionResult Dashboard()
        {
            if (Session["UserID"] == null) return RedirectToAction("Login", "Home");
            // The LEFT JOIN keeps a ticket whose status_id matches no status; its status_name is
            // then null.
            return View(DbHelper.GetDataSet(@"
                SELECT t.ticket_id, t.subject, t.generated_by_name, t.generated_by, s.status_name
                FROM tickets t LEFT JOIN statuses s ON s.status_id = t.status_id ORDER BY t.ticket_id DESC").Tables[0]);
        }

        // The signed-in user's own settings: the name that the menu and the thread show.
        public ActionResult UserSettings()
        {
            if (Session["UserID"] == null) return RedirectToAction("Login", "Home");
            return View();
        }

        [HttpPost]
        public ActionResult UserSettings(string user_name)
        {
            if (Session["UserID"] == null) return RedirectToAction("Login", "Home");
            // A blank or whitespace-only name saves nothing and shows no message. A saved name
            // also replaces UserName in the session, so it shows without signing in again.
            if (!string.IsNullOrWhiteSpace(user_name))
            {
                // Comments store only user_id and ViewTicketDetail joins the name in, so the new
                // name also shows on earlier replies.
                DbHelper.GetDataSet("UPDATE users SET user_name = @user_name WHERE user_id = @user_id", new { user_name, user_id = Session["UserID"] });
                Session["UserName"] = user_name;
                ViewBag.Message = "Your settings are saved.";
            }
            return View();
        }

        // Saves each posted file at ~/Uploads/TicketFiles/<fileuniqueid>$@$<file name>, where the thread links to it.
        [HttpPost]
        public ActionResult Upload()
        {
            var folder = Server.MapPath("~/Uploads/TicketFiles/");
            Directory.CreateDirectory(folder);
            var files = new List<object>();
            for (var i = 0; i < Request.Files.Count; i++)
            {
                // Path.GetFileName drops any folder part of the posted name. The random
                // fileuniqueid keeps two uploads of the same name apart, and "$@$" separates it
                // from the name. MailReply rebuilds the path the same way. The answer holds one
                // {filename, fileuniqueid} per file in posted order, and [] when no file was
                // posted.
                var filename = Path.GetFileName(Request.Files[i].FileName);
                var fileuniqueid = Guid.NewGuid().ToString();
                Request.Files[i].SaveAs(folder + fileuniqueid + "$@$" + filename);
                files.Add(new { filename, fileuniqueid });
            }
            return Json(files);
        }

        // The page's master lists: res[0] users by group, res[1] priorities, res[2] brands, res[3] statuses.
        public ActionResult ticketdata()
        {
            // group is an SQL keyword, hence the brackets. Users are ordered by group, then by
            // name; each other list is ordered by its id.
            var ds = DbHelper.GetDataSet(@"
                SELECT group_name AS [group], user_id, user_name FROM users ORDER BY group_name, user_name;
                SELECT priority_id, priority_name FROM priorities ORDER BY priority_id;
                SELECT brand_id, brand_name FROM brands ORDER BY brand_id;
                SELECT status_id, status_name FROM statuses ORDER BY status_id;");
            return Content(JsonConvert.SerializeObject(ds.Tables), "application/json");
        }

        // A ticket: data[0] the ticket, data[1] its thread oldest first, data[2] the thread's files, data[3] its tickettoreply.
        public ActionResult ViewTicketDetail(int ticketid)
        {
            // COALESCE falls back to the ticket's generated_by_name for a comment whose user_id
            // matches no user, such as the requester's own message stored under their e-mail
            // address. Ties in created are broken by row_id. Files are joined through comments, so
            // only this ticket's files come back. An unknown ticketid gives four empty tables.
            var ds = DbHelper.GetDataSet(@"
                SELECT subject, created, generated_by_name, generated_by, ticket_id, priority_id, brand_id, isSupportEmail, ccs
                FROM tickets WHERE ticket_id = @ticketid;
                SELECT c.row_id, c.user_id, COALESCE(u.user_name, t.generated_by_name) AS user_name, c.created, c.comment, c.is_internalreply
                FROM comments c JOIN tickets t ON t.ticket_id = c.ticket_id LEFT JOIN users u ON u.user_id = c.user_id
                WHERE c.ticket_id = @ticketid ORDER BY c.created, c.row_id;
                SELECT f.reference_id, f.file_name, f.fileuniqueid
                FROM files f JOIN comments c ON c.row_id = f.reference_id WHERE c.ticket_id = @ticketid;
                SELECT tickettoreply FROM tickets WHERE ticket_id = @ticketid;", new { ticketid });
            return Content(JsonConvert.SerializeObject(ds.Tables), "application/json");
        }
    }
}
