/*
 * Lets signed-in users add, delete, update, search and list user records through one data context
 * held by this controller. Each operation pairs a bare action that shows its form with an action
 * that takes a bound User and looks the row up by Id. On success it redirects to ViewUser; on
 * failure it shows the form again with ViewBag.Error set.
 */
using Practice1.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Practice1.Controllers
{
    [Authorize]
    public class UserController : Controller
    {
        Database1Entities10 de = new Database1Entities10();
        // GET: User
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Add()
        {
            return View();
        }
        public ActionResult AddUser( User ur )
        {
            // Each posted file whose name maps to an image MIME type is saved to ~/images, and
            // other files are skipped. For uploads a.png then b.jpg, UPicture ends up naming the
            // b.jpg copy.
            for (int i = 0; i < Request.Files.Count; i++) {
                
                    HttpPostedFileBase file = Request.Files[i];
                    string fileName = Path.GetFileName(file.FileName);
                    if (!MimeMapping.GetMimeMapping(fileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    // A GUID in N format plus the original extension replaces the client's file
                    // name.
                    fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(fileName);

                    file.SaveAs(Server.MapPath("~/images/" + fileName));
                ur.UPicture = fileName;
            }
            de.Users.Add(ur);
            de.SaveChanges();
            return RedirectToAction("ViewUser");
        }
        public ActionResult Delete()
        {
            return View();
        }
        public ActionResult DeleteUser(User ur)
        {
            try
            {
                // First throws when no row has this Id, and the catch then shows the Delete form
                // with an error.
                User u = de.Users.First(x => x.Id == ur.Id);
                de.Users.Remove(u);
                de.SaveChanges();
                ViewBag.Error = null;
                return RedirectToAction("ViewUser");
            }
            catch (Exception e)
            {
                ViewBag.Error = "Id not Exit";
                return View("Delete");
            }
        }
        public ActionResult Update()
        {
            return View();
        }
        public ActionResult UpdateUser(User ur)
        {
            try
            {
                // Only name and the two password fields are overwritten, and other stored columns
                // keep their values.
                User u = de.Users.First(x => x.Id == ur.Id);
                u.name = ur.name;
                u.password = ur.password;
                u.CPassword = ur.CPassword;
                de.SaveChanges();
                ViewBag.Error = null;
                return RedirectToAction("ViewUser");
            }
            catch (Exception e)
            {
                ViewBag.Error = "Id not Exit";
                return View("Update");
            }

        }
        public ActionResult Search()
        {
            return View();
        }
        public ActionResult SearchUser(User ur)
        {
            // The view gets a new User holding only name and password.
            User u = new User();
            try
            {
                User user = de.Users.First(x => x.Id == ur.Id);
                u.name = user.name;
                u.password = user.password;
                ViewBag.Error = null;
                return View(u);
            }
            catch (Exception e)
            {
                ViewBag.Error = "Id not Exit";
                return View("Search");
            }
        }
        public ActionResult ViewUser()
        {
            // Passes the user set itself, so the query runs when the view enumerates it.
            ViewBag.Users = de.Users;
            return View();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) de.Dispose();
            base.Dispose(disposing);
        }
    }
}
