/*
 * Admin landing page, reachable only by authenticated requests, such as after admin login.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Practice1.Controllers
{
    [Authorize]
    public class AdminHomeController : Controller
    {
        // GET: AdminHome
        public ActionResult Index()
        {
            return View();
        }
    }
}
