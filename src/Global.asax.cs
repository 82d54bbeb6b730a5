/*
 * Sets up the site at start: a default route to Home/Login, precompiled Razor views searched
 * before every other view engine, and the database built from its script when it is empty.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using HDTicket.Models;
using RazorGenerator.Mvc;

namespace ASP
{
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Login", id = UrlParameter.Optional });
            ViewEngines.Engines.Insert(0, new PrecompiledMvcEngine(typeof(global_asax).Assembly));
            DbHelper.CreateDatabase();
        }
    }
}
