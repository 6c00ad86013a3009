using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using BRARENEX.Backend;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public abstract class BaseController : Controller
    {
        protected const int PageSize = 5;

        protected static BackendService Backend
        {
            get { return BackendService.Instance; }
        }

        // Sorts the rows by the property that sortBy names ("Desc" reverses the order), sets the list's paging
        // and sorting, and gives back the rows of the page asked for.
        protected static List<T> Page<T>(ListModel model, IEnumerable<T> rows, int page, string sortBy, string sortOrder)
        {
            PropertyInfo sort = sortBy == null ? null : typeof(T).GetProperty(sortBy);
            if (sort != null)
                rows = sortOrder == "Desc" ? rows.OrderByDescending(r => sort.GetValue(r, null)) : rows.OrderBy(r => sort.GetValue(r, null));
            List<T> all = rows.ToList();
            model.TotalRecords = all.Count;
            model.CurrentPage = page;
            model.PageSize = PageSize;
            model.SortBy = sortBy;
            model.SortOrder = sortOrder;
            return all.Skip((page - 1) * PageSize).Take(PageSize).ToList();
        }
    }
}
