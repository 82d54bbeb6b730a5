// Stand-in for RazorGenerator.Mvc's PrecompiledMvcEngine, which no registry here serves: finds the views
// compiled into an assembly by their PageVirtualPath and renders them as MVC's RazorView would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace RazorGenerator.Mvc
{
    public class PrecompiledMvcEngine : IViewEngine
    {
        private readonly Dictionary<string, Type> _mappings;

        public PrecompiledMvcEngine(Assembly assembly)
        {
            _mappings = (from type in assembly.GetTypes()
                         let attribute = type.GetCustomAttribute<PageVirtualPathAttribute>()
                         where attribute != null && typeof(WebViewPage).IsAssignableFrom(type)
                         select new { attribute.VirtualPath, type })
                        .ToDictionary(m => m.VirtualPath, m => m.type, StringComparer.OrdinalIgnoreCase);
        }

        public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            // This stub ignores masterName and useCache. RazorGenerator's engine, like MVC's Razor
            // engine, passes the master name on to the view as its layout.
            return FindPartialView(controllerContext, viewName, useCache);
        }

        public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            var controller = controllerContext.RouteData.GetRequiredString("controller");
            var paths = new[] { "~/Views/" + controller + "/" + partialViewName + ".cshtml", "~/Views/Shared/" + partialViewName + ".cshtml" };
            foreach (var path in paths)
            {
                Type type;
                if (_mappings.TryGetValue(path, out type))
                    return new ViewEngineResult(new PrecompiledMvcView(path, type), this);
            }
            return new ViewEngineResult(paths);
        }

        /// <summary>
        /// Empty in this stub. MVC's VirtualPathProviderViewEngine, which RazorGenerator's engine
        /// builds on, disposes a view that is IDisposable.
        /// </summary>
        public void ReleaseView(ControllerContext controllerContext, IView view) { }
    }

    public class PrecompiledMvcView : IView
    {
        private readonly string _virtualPath;
        private readonly Type _type;

        public PrecompiledMvcView(string virtualPath, Type type)
        {
            _virtualPath = virtualPath;
            _type = type;
        }

        public void Render(ViewContext viewContext, TextWriter writer)
        {
            var page = (WebViewPage)Activator.CreateInstance(_type);
            page.VirtualPath = _virtualPath;
            page.ViewContext = viewContext;
            page.ViewData = viewContext.ViewData;
            page.InitHelpers();
            page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
        }
    }
}
