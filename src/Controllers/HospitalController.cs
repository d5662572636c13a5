/*
 * Serves the same add, delete, update, search and list pages as the doctor controller, but for
 * hospital records, plus the user picture upload. All data access goes through the context field
 * de, which Dispose releases. Adding a hospital takes up to three uploaded images and assigns them
 * by their position in the request to three picture properties. Failed lookups on delete, update
 * and search show the form again with an error message in ViewBag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Practice1.Models;

namespace Practice1.Controllers
{
    /// <summary>
    /// Only Index and Save are open to anonymous requests.
    /// </summary>
    [Authorize]
    public class HospitalController : Controller
    {
        Database1Entities10 de = new Database1Entities10();
        [AllowAnonymous]
        public ActionResult Index()
        {
            return View();
        }
        public  ActionResult Add()
        {
            return View();
        }
       public ActionResult AddHospital(Hospital hos)
        {
            // The three loops each cover one slot: file 0 becomes HPicture, file 1 SPicture and
            // file 2 IPicture. The bounds a < 1, a < 2 and a < 3 make each loop run at most once.
            // For example, with two image files, HPicture and SPicture are set and IPicture keeps
            // its bound value. A missing or non-image file at a slot leaves that property
            // unchanged, and files past the third are ignored.
            for (int a = 0; a < Request.Files.Count && a < 1; a++)
            {
                var f = Request.Files[a];
                if (!MimeMapping.GetMimeMapping(f.FileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase)) continue;
                var fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(f.FileName);
                f.SaveAs(Server.MapPath("~/images/" + fileName));
                hos.HPicture = fileName;

            }
            for (int a = 1; a < Request.Files.Count && a < 2; a++)
            {
                var f = Request.Files[a];
                if (!MimeMapping.GetMimeMapping(f.FileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase)) continue;
                var fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(f.FileName);
                f.SaveAs(Server.MapPath("~/images/" + fileName));
                hos.SPicture = fileName;

            }
            for (int a = 2; a < Request.Files.Count && a < 3; a++)
            {
                var f = Request.Files[a];
                if (!MimeMapping.GetMimeMapping(f.FileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase)) continue;
                var fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(f.FileName);
                f.SaveAs(Server.MapPath("~/images/" + fileName));
                hos.IPicture = fileName;

            }
            de.Hospitals.Add(hos);
            de.SaveChanges();
            return RedirectToAction("ViewHospital");
        }
        [AllowAnonymous]
        public ActionResult Save()
        {
            // Without a session id the user is redirected to log in before any file is read.
            if (Session["UId"] == null) return RedirectToAction("UserLogIn", "Home");
            for (int a = 0; a < Request.Files.Count; a++)
            {
                int ID = (int)Session["UId"];
                var f = Request.Files[a];
                if (!MimeMapping.GetMimeMapping(f.FileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase)) continue;
                var fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(f.FileName);
                // This saves under ~/Content/Images/, not under the ~/images/ folder that
                // AddHospital writes to.
                f.SaveAs(Server.MapPath("~/Content/Images/" + fileName));
                User u = de.Users.FirstOrDefault(us => us.Id == ID);
                u.UPicture = fileName;
                de.SaveChanges();

                // Only the first image file is used, because the action returns here.
                return RedirectToAction("Index", "Home");
            }
            return RedirectToAction("Index", "Home");


        }
        public ActionResult Delete()
        {
            return View();
        }
        public ActionResult DeleteHospital(Hospital hos)
        {
            try
            {
                // First throws for an unknown id. The catch then shows the Delete view with an
                // error, and it also catches failures from SaveChanges.
                Hospital h = de.Hospitals.First(x => x.Id == hos.Id);
                de.Hospitals.Remove(h);
                de.SaveChanges();
                ViewBag.Error = null; 
            }
            catch (Exception m)
            {
                ViewBag.Error = "ID NOT EXIT";
                return View("Delete");
            }
            return RedirectToAction("Delete");
        }
        public ActionResult Update()
        {
            return View();
        }
        public ActionResult UpdateHospital(Hospital hos)
        {
            try
            {
                // Only the text fields are copied, so the three picture names keep their stored
                // values.
                Hospital h = de.Hospitals.First(x => x.Id == hos.Id);
                h.name = hos.name;
                h.city = hos.city;
                h.district = hos.district;
                h.country = hos.country;
                h.timing = hos.timing;
                h.website = hos.website;
                h.phone = hos.phone;
                de.SaveChanges();
                ViewBag.Error = null;
            }
            catch(Exception m)
            {
                ViewBag.Error = "ID NOT EXIT";
                return View("Update");
            }
            
            return RedirectToAction("Update");
        }
        public ActionResult Search()
        {
            return View();
        }
        public ActionResult SearchHospital(Hospital hos)
        {
            // Picture names are not copied, so the view gets them unset.
            Hospital a = new Hospital();
            try
            {
                Hospital b = de.Hospitals.First(x => x.Id == hos.Id);
                a.name = b.name;
                a.city = b.city;
                a.district = b.district;
                a.country = b.country;
                a.timing = b.timing;
                a.website = b.website;
                a.phone = b.phone;
                ViewBag.Error = null;

                return View(a);
                

            }
            catch (Exception w)
            {

               
                    ViewBag.Error = "ID NOT EXIT";
                    // An unknown id returns the empty Search form with the error instead of a
                    // result.
                    return View("Search");
                
               


            }
            
           

           
        }
        public ActionResult ViewHospital()
        {
            // The DbSet is passed unenumerated and is queried when the view iterates it.
            ViewBag.Hospitals = de.Hospitals;
            return View();
        }
        protected override void Dispose(bool disposing)
        {
            // The context is disposed only on an explicit dispose.
            if (disposing) de.Dispose();
            base.Dispose(disposing);
        }
}
}
