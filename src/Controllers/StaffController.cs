using Practice1.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;


namespace Practice1.Controllers
{
    /// <summary>
    /// Staff Management Controller
    /// </summary>
    [Authorize]
    public class StaffController : Controller
    {
        /// <summary>
        /// One context per controller instance, released in Dispose below.
        /// </summary>
        Database1Entities10 db = new Database1Entities10(); //to fetch the data from the models

        /// <summary>
        /// Index View
        /// </summary>
        /// <returns></returns>
        [AllowAnonymous]
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Add Admin View
        /// </summary>
        /// <returns></returns>
        public ActionResult Add()
        {
            return View();
        }

        /// <summary>
        /// Functionality to add Admin
        /// </summary>
        /// <param name="admin"></param>
        /// <returns></returns>
        public ActionResult AddAdmin(Admin admin)
        {
            db.Admins.Add(admin);
            db.SaveChanges();
            return RedirectToAction("Add");
        }

        [AllowAnonymous]
        public ActionResult Save()
        {
            // A missing session id redirects to login before any file is read. The cast below
            // needs the value to be a boxed int.
            if (Session["UId"] == null) return RedirectToAction("UserLogIn", "Home");
            for (int i = 0; i < Request.Files.Count; i++)
            {
                int UID = (int)Session["UId"];
                var file = Request.Files[i];
                // Non-image files, judged by extension, are skipped without an error.
                if (!MimeMapping.GetMimeMapping(file.FileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase)) continue;
                var fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(file.FileName);
                // User pictures go to ~/Content/Images/, a different folder from patient pictures.
                file.SaveAs(Server.MapPath("~/Content/Images/" + fileName));
                User doctor = db.Users.FirstOrDefault(us => us.Id == UID);
                doctor.UPicture = fileName;
                db.SaveChanges();
                

                // Returning here means only the first accepted image is saved, and later files in
                // the request are ignored.
                return RedirectToAction("Index", "Home");

            }
            // Reached when the request has no files or none of them is an image.
            return RedirectToAction("Index", "Home");
        }

        /// <summary>
        /// Delete View
        /// </summary>
        /// <returns></returns>
        public ActionResult Delete()
        {
            return View();
        }

        /// <summary>
        /// Functionality to delete Admin
        /// </summary>
        /// <param name="admin"></param>
        /// <returns></returns>
        public ActionResult DeleteAdmin(Admin admin)
        {
            try
            {
                // First throws when no admin has this Id. The catch then shows the Delete view
                // with the error instead.
                var dup = db.Admins.First(x => x.Id == admin.Id); //checking admin to delete
                db.Admins.Remove(dup);
                db.SaveChanges();
                ViewBag.isAdmin = "asd";
                ViewBag.isDeleted = "asd";
            }
            catch (Exception)
            {  
                ViewBag.Admin = null;
                ViewBag.isDeleted= null;
                ViewBag.Error = "ID NOT EXIT";
                return View("Delete");
            }

            // After a successful delete, the user is sent back to the Delete form.
            return RedirectToAction("Delete");
        }

        /// <summary>
        /// Update Admin View
        /// </summary>
        /// <returns></returns>
        public ActionResult Update()
        {
            return View();
        }

        /// <summary>
        /// Functionality to update specific Admin record
        /// </summary>
        /// <param name="admin"></param>
        /// <returns></returns>
        public ActionResult UpdateAdmin(Admin admin)
        {
            try
            {
                // Only name and password are copied, so the other stored fields are kept.
                var dup = db.Admins.First(x => x.Id == admin.Id); //checking admin to update
                dup.name = admin.name;
                dup.password = admin.password;
                db.SaveChanges();
                ViewBag.isAdmin = "asd";
                ViewBag.isUpdated = "asdf";
            }
            catch (Exception)
            {
                ViewBag.isAdmin = null;
                ViewBag.isUpdated = null;
                ViewBag.Error = "ID NOT EXIT";
                return View("Update");
            }
            return RedirectToAction("Update");
        }

        /// <summary>
        /// Search Admin View
        /// </summary>
        /// <returns></returns>
        public ActionResult Search()
        {
            return View();
        }

        /// <summary>
        /// Functionality to search a particular Admin
        /// </summary>
        /// <param name="admin"></param>
        /// <returns></returns>
        public ActionResult SearchAdmin(Admin admin)
        {
            // A new Admin is returned rather than the stored row, so only name and password reach
            // the view.
            Admin ad = new Admin();
            try
            {
                var dup = db.Admins.First(x => x.Id == admin.Id); //checking admin to search
                ad.name = dup.name;
                ad.password = dup.password;
            }
            catch (Exception)
            {
                // A failed lookup gives the view "Empty" placeholders instead of an error message.
                ad.name = "Empty";
                ad.password = "Empty";
            }
            return View(ad);
        }

        /// <summary>
        /// View all Admins
        /// </summary>
        /// <returns></returns>
        public ActionResult ViewAdmin()
        {
            // The DbSet itself is passed, so the query runs when the view enumerates it.
            ViewBag.Admins = db.Admins;
            return View();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
