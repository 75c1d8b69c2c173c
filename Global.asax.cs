/*
 * At startup the app registers a view engine ahead of the others and a default route that lands on
 * Categories/Index. The engine turns a controller and view name into a page class compiled into
 * this assembly. It wraps that class in a RazorView that creates an instance of it rather than
 * compiling a .cshtml file.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace ASP
{
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            // Inserting at index 0 makes this engine the first one consulted.
            ViewEngines.Engines.Insert(0, new CompiledViewEngine());
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Categories", action = "Index", id = UrlParameter.Optional });
        }
    }

    // Finds the views that are compiled into this assembly: ~/Views/{controller}/{view}.cshtml
    // is the class ASP._Page_Views_{controller}_{view}_cshtml.
    public class CompiledViewEngine : IViewEngine
    {
        public ViewEngineResult FindView(ControllerContext c, string view, string master, bool useCache)
        {
            var ctrl = c.RouteData.GetRequiredString("controller");
            var path = "~/Views/" + ctrl + "/" + view + ".cshtml";
            // The lookup ignores case and returns null instead of throwing, so Categories and
            // Index give ASP._Page_Views_Categories_Index_cshtml.
            var type = GetType().Assembly.GetType("ASP._Page_Views_" + ctrl + "_" + view + "_cshtml", false, true);
            // When no class exists, the path is reported as searched so that MVC can try later
            // engines.
            return type == null ? new ViewEngineResult(new[] { path }) : new ViewEngineResult(new CompiledView(c, path, type), this);
        }

        public ViewEngineResult FindPartialView(ControllerContext c, string view, bool useCache)
        {
            // Partial views use the same lookup, with no layout.
            return FindView(c, view, null, useCache);
        }

        public void ReleaseView(ControllerContext c, IView view) { }
    }

    public class CompiledView : RazorView
    {
        readonly Type type;

        /// <summary>
        /// The base view gets no layout and runs view start pages.
        /// </summary>
        public CompiledView(ControllerContext c, string path, Type type) : base(c, path, null, true, null)
        {
            this.type = type;
        }

        public override void Render(ViewContext context, TextWriter writer)
        {
            // A new page instance is created for each render.
            RenderView(context, writer, Activator.CreateInstance(type));
        }
    }
}
