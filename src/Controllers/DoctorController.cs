/*
 * Serves the pages for adding, deleting, updating, searching and listing doctor records, and for
 * uploading a logged-in user's picture. Every action reads and writes through one Entity Framework
 * context held in the field de, and Dispose releases it with the controller. Each operation is a
 * parameterless action that returns a form view, paired with a second action that receives the
 * model-bound Doctor and does the database work. Uploaded images are saved under a fresh GUID
 * name, and only that name is stored on the entity.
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
    /// Every action needs an authenticated user except those marked AllowAnonymous.
    /// </summary>
    [Authorize]
    public class DoctorController : Controller
    {
        // GET: Doctor
        Database1Entities10 de = new Database1Entities10();
        [AllowAnonymous]
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Add()
        {
            return View();
        }
         public ActionResult AddDoctor(Doctor dr)
        {
            // Files whose names don't map to an image MIME type are skipped. Each image is written
            // to disk, but each pass overwrites DPicture, so with two images the record keeps only
            // the second file's name.
            for (int a = 0; a < Request.Files.Count; a++)
            {
                var f = Request.Files[a];
                if (!MimeMapping.GetMimeMapping(f.FileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase)) continue;
                // The "N" format gives 32 hex digits without hyphens, so a ".png" upload is stored
                // as those digits plus ".png".
                var fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(f.FileName);
                f.SaveAs(Server.MapPath("~/images/" + fileName));
                dr.DPicture = fileName;

            }
            // The doctor is added even when no image came in, and DPicture then keeps whatever the
            // model binder set.
            de.Doctors.Add(dr);
            de.SaveChanges();
            return RedirectToAction("ViewDoctor");
        }
        [AllowAnonymous]
        public ActionResult Save()
        {
            // The action is anonymous, so the session id is checked here and a visitor without one
            // is sent to the login page.
            if (Session["UId"] == null) return RedirectToAction("UserLogIn", "Home");
            for (int a = 0; a < Request.Files.Count; a++)
            {
                // The session value must be a boxed int, or this cast throws.
                int ID = (int)Session["UId"];
                var f = Request.Files[a];
                if (!MimeMapping.GetMimeMapping(f.FileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase)) continue;
                var fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(f.FileName);
                f.SaveAs(Server.MapPath("~/images/" + fileName));
                User u = de.Users.FirstOrDefault(us => us.Id == ID);
                u.UPicture = fileName;
                de.SaveChanges();

                // Returning inside the loop means only the first image file is stored, and later
                // files are never read.
                return RedirectToAction("Index","Home");
            }
            return RedirectToAction("Index", "Home");

           
        }
        public ActionResult Delete()
        {
            return View();
        }
        public ActionResult DeleteDoctor(Doctor dr)
        {
            // FirstOrDefault lets an unknown id show the Delete view with an error instead of
            // throwing.
            Doctor d = de.Doctors.FirstOrDefault(x => x.Id == dr.Id);
            if (d == null) { ViewBag.Error = "ID NOT EXIT"; return View("Delete"); }
            de.Doctors.Remove(d);
            de.SaveChanges();
            ViewBag.isDoctor = "asd";
            return RedirectToAction("Delete");
        }
        public ActionResult Update()
        {
            return View();
        }
        public ActionResult UpdateDoctor(Doctor dr)
        {
             try
             {
                // First throws when no doctor has this id, and the catch shows the Update view
                // with an error. A failed save also ends up there.
                Doctor d = de.Doctors.First(x => x.Id == dr.Id);
                
                // Each listed field is overwritten from the form, so blank inputs clear it, while
                // Id and DPicture stay as stored.
                d.HospitalId = dr.HospitalId;
                d.name = dr.name;
                d.specialization = dr.specialization;
                d.age = dr.age;
                d.gender = dr.gender;
                d.timing = dr.timing;
                d.city = dr.city;
                d.district = dr.district;
                d.country = dr.country;
                d.email = dr.email;
                d.phone = dr.phone;
                
                de.SaveChanges();
                ViewBag.isDoctor = "asd";
                ViewBag.isUpdated = "asdf";
             }
             catch(Exception m)
             {
                ViewBag.isDoctor = null;
                ViewBag.isUpdated = null;
                ViewBag.Error = "ID NOT EXIT";
                return View("Update");
             }

            return RedirectToAction("Update");
        }
        public ActionResult Search()
        {
            return View();
        }
        public ActionResult SearchDoctor(Doctor dr)
        {
            // The view gets a detached copy, not the tracked entity.
            Doctor d = new Doctor();
            try
            {
                Doctor dd = de.Doctors.First(x => x.Id == dr.Id);
                

                d.HospitalId = dd.HospitalId;
                d.name = dd.name;
                d.specialization = dd.specialization;
                d.age = dd.age;
                d.gender = dd.gender;
                d.city = dd.city;
                d.district = dd.district;
                d.country = dd.country;
                d.email = dd.email;
                d.phone = dd.phone;
                d.DPicture = dd.DPicture;
               


            }
           catch(Exception w)
            {
                // An unknown id yields a placeholder doctor with "Empty" text and age 0.
                d.name="Empty";
          
                d.name = "Empty";
                d.specialization = "Empty";
                d.age = 0;
                d.city = "Empty";
                d.district = "Empty";
                d.country = "Empty";
                d.email = "Empty";
                d.phone = "Empty";
                 
            }
           return View(d);
        }
        public ActionResult ViewDoctor()
        {
            // This hands over the DbSet itself, so the query runs when the view enumerates it,
            // while the context is still open.
            ViewBag.Doctors = de.Doctors;
            return View();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) de.Dispose();
            base.Dispose(disposing);
        }
    }
}
