/*
 * Signs users in and out and changes a signed-in user's password. It keeps the user's id and name
 * in the session, and the other controllers test that session for UserID. A matching POST to Login
 * fills the session and goes on to the ticket dashboard, and opening the login page empties it.
 * Each ChangePassword action sends a session without UserID back to Login.
 */
using System.Web.Mvc;
using HDTicket.Models;

namespace HDTicket.Controllers
{
    public class HomeController : Controller
    {
        // The sign-in form; opening it ends any session, which is what the Logout link does.
        public ActionResult Login()
        {
            Session.Clear();
            return View();
        }

        [HttpPost]
        public ActionResult Login(string user_id, string password)
        {
            var users = DbHelper.GetDataSet("SELECT user_id, user_name FROM users WHERE user_id = @user_id AND password = @password",
                new { user_id, password }).Tables[0];
            // No row means the id and password pair matched no user, so the form comes back with
            // the message and nothing is put in the session.
            if (users.Rows.Count == 0)
            {
                ViewBag.Message = "Wrong user id or password.";
                return View();
            }
            Session["UserID"] = users.Rows[0]["user_id"];
            Session["UserName"] = users.Rows[0]["user_name"];
            return RedirectToAction("Dashboard", "Tickets");
        }

        public ActionResult ChangePassword()
        {
            if (Session["UserID"] == null) return RedirectToAction("Login");
            return View();
        }

        [HttpPost]
        public ActionResult ChangePassword(string password, string new_password)
        {
            if (Session["UserID"] == null) return RedirectToAction("Login");
            // The UPDATE matches only when the current password is right and the new one is not
            // empty. SQLite's changes() then gives the rows updated: 1 means the password changed,
            // and 0 (for example a wrong current password, or an empty new one) means the row was
            // left alone.
            var changed = DbHelper.GetDataSet(@"
                UPDATE users SET password = @new_password WHERE user_id = @user_id AND password = @password AND @new_password <> '';
                SELECT changes();", new { user_id = Session["UserID"], password, new_password }).Tables[0].Rows[0][0];
            ViewBag.Message = System.Convert.ToInt32(changed) == 1
                ? "Your password is changed."
                : "The current password is wrong or the new one is empty: nothing is changed.";
            return View();
        }
    }
}
