using System.Web.Mvc;

namespace HDTicket.Controllers
{
    public class TicketSuperUserController : Controller
    {
        public ActionResult ViewTicket(string ticketid)
        {
            ViewBag.ticketid = ticketid;
            return View();
        }
    }
}
