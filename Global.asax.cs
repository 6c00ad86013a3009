using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using BRARENEX.Web;

namespace ASP
{
    // The running application: PrecompiledApp.config and bin/App_global.asax.compiled make ASP.NET take it
    // from this assembly.
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.RouteExistingFiles = true;
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Rbx", action = "Index" });
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new CompiledViewEngine());
        }
    }
}
