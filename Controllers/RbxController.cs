using System.Web.Mvc;
using BRARENEX.Web.Models.Rbx;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class RbxController : BaseController
    {
        public ActionResult Index()
        {
            return View(new TemplateModel());
        }

        // The backup servers' grid: a child action of Index, and the answer to the grid's sort and page requests.
        public ActionResult ListRbxServers(int page = 1, string sortBy = null, string sortOrder = null)
        {
            var model = new RbxServerListModel();
            model.Servers = Page(model, Backend.RbxServers, page, sortBy, sortOrder);
            return View(model);
        }
    }
}
