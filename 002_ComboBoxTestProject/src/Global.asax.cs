using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace ComboBoxTestProject
{
    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterRoutes(RouteTable.Routes);

        }
    }
}
