/*
 * Returns the Index view, and unlike the other controllers it has no Authorize attribute.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Practice1.Controllers
{
    public class MainController : Controller
    {
        // GET: Main
        public ActionResult Index()
        {
            return View();
        }
    }
}
