using System.Web.Mvc;

namespace HDTicket.Controllers
{
    public class TicketSuperUserController : Controller
    {
        public ActionResult ViewTicket(string ticketid)
        {
            if (Session["UserID"] == null) return RedirectToAction("Login", "Home");
            ViewBag.ticketid = ticketid;
            return View();
        }
    }
}
