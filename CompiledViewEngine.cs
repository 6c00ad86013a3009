using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web.Mvc;

namespace BRARENEX.Web
{
    // Finds a view among the compiled page classes by the class name ASP.NET gives its path
    // ("~/Views/Rbx/Index.cshtml" is ASP._Page_Views_Rbx_Index_cshtml); other views are .cshtml files.
    public class CompiledViewEngine : RazorViewEngine
    {
        static Type PageType(string virtualPath)
        {
            return typeof(CompiledViewEngine).Assembly.GetType("ASP._Page_" + virtualPath.TrimStart('~', '/').Replace('/', '_').Replace('.', '_'));
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return PageType(virtualPath) != null || base.FileExists(controllerContext, virtualPath);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            Type type = PageType(viewPath);
            return type == null ? base.CreateView(controllerContext, viewPath, masterPath)
                : new CompiledView(controllerContext, viewPath, masterPath, true, FileExtensions, type);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            Type type = PageType(partialPath);
            return type == null ? base.CreatePartialView(controllerContext, partialPath)
                : new CompiledView(controllerContext, partialPath, null, false, FileExtensions, type);
        }
    }

    // Runs a compiled page as RazorView runs a page it compiles, _ViewStart included; the page is made by
    // the precompiled site's object factory where it has a Create_ method for it.
    class CompiledView : RazorView
    {
        readonly Type pageType;

        public CompiledView(ControllerContext controllerContext, string viewPath, string layoutPath, bool runViewStartPages,
            IEnumerable<string> viewStartFileExtensions, Type pageType)
            : base(controllerContext, viewPath, layoutPath, runViewStartPages, viewStartFileExtensions)
        {
            this.pageType = pageType;
        }

        public override void Render(ViewContext viewContext, TextWriter writer)
        {
            MethodInfo create = typeof(__ASP.FastObjectFactory_app_web_mcplb4z4).GetMethod(
                "Create_" + pageType.FullName.Replace('.', '_'), BindingFlags.NonPublic | BindingFlags.Static);
            RenderView(viewContext, writer, create != null ? create.Invoke(null, null) : Activator.CreateInstance(pageType));
        }
    }
}
