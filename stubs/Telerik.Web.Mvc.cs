// Stand-in for Telerik Extensions for ASP.NET MVC (Telerik.Web.Mvc), which no registry here serves:
// only the members this program calls. [GridAction] answers a view of a GridModel with JSON of it.
using System.Collections;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public IEnumerable Data { get; set; }
    }

    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResultBase;
            if (view != null && view.ViewData.Model is GridModel)
                filterContext.Result = new JsonResult { Data = view.ViewData.Model };
        }
    }
}
