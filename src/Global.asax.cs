/*
 * Configures the web application at startup. It turns off Entity Framework's database initializer
 * for Database1Entities10, then registers areas, Web API configuration, global MVC filters and
 * routes, in that order.
 */
using System.Data.Entity;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using Practice1.Models;

namespace Practice1
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // The schema ships as App_Data/Database1.sql; the provider cannot create tables.
            Database.SetInitializer<Database1Entities10>(null);
            AreaRegistration.RegisterAllAreas();
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
