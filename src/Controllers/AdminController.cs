/*
 * Serves admin pages behind the Authorize filter, so only authenticated requests reach them.
 * Message passes every stored message to its view.
 */
using Practice1.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace Practice1.Controllers
{
    [Authorize]
    public class AdminController : Controller
    {
        // GET: Admin
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Message()
        {
            Database1Entities10 ad = new Database1Entities10();
           
                ViewBag.Messages = ad.Messages;
           
            return View();
        }
    }
}
