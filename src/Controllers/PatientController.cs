using Practice1.Models;
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Linq;

namespace Practice1.Controllers
{
    /// <summary>
    /// Patient Controller
    /// </summary>
    [Authorize]
    public class PatientController : Controller
    {
        /// <summary>
        /// One context per controller instance. MVC creates a controller per request, and Dispose
        /// below releases the context.
        /// </summary>
        Database1Entities10 db = new Database1Entities10();

        /// <summary>
        /// Index View
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// Add View
        /// </summary>
        /// <returns></returns>
        public ActionResult Add()
        {
            return View();
        }
        /// <summary>
        /// Functionality to add patient
        /// </summary>
        /// <param name="ur"></param>
        /// <returns></returns>
        public ActionResult AddPatient(Patient ur)
        {
            // Every accepted image is saved to disk, but PPicture is overwritten each time, so
            // only the last one is linked to the patient.
            for (int i = 0; i < Request.Files.Count; i++)
            {
                var file = Request.Files[i];
                // The MIME type comes from the file name's extension only. For example, "scan.PNG"
                // maps to image/png and is kept, while "notes.pdf" is skipped.
                if (!MimeMapping.GetMimeMapping(file.FileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase)) continue;
                // The "N" format gives 32 hex digits without hyphens and keeps the original
                // extension, so two uploads both named "x.jpg" get distinct names.
                var fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(file.FileName);
                file.SaveAs(Server.MapPath("~/images/" + fileName));
                ur.PPicture = fileName;
            }
           
            // The patient is added even when no image was accepted, and PPicture then keeps
            // whatever the form bound.
            db.Patients.Add(ur);
            db.SaveChanges();
            return RedirectToAction("ViewPatient");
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
        /// Functionality to delete patient
        /// </summary>
        /// <param name="ur"></param>
        /// <returns></returns>
        public ActionResult DeletePatient(Patient ur)
        {
            try
            {
                // First throws when no row matches. The catch turns that, or any failure in
                // SaveChanges, into the error message.
                var dup = db.Patients.First(x => x.Id == ur.Id); //checking patient to delete
                db.Patients.Remove(dup);
                db.SaveChanges();
                ViewBag.Error = null;

            }
            catch (Exception)
            {

                ViewBag.Error = "ID NOT EXIT";
                return View("Delete");
            }
            return RedirectToAction("ViewPatient");
        }

        /// <summary>
        /// Update Patient View
        /// </summary>
        /// <returns></returns>
        public ActionResult Update()
        {
            return View();
        }

        /// <summary>
        /// Functionality to update specific patient record
        /// </summary>
        /// <param name="ur"></param>
        /// <returns></returns>
        public ActionResult UpdatePatient(Patient ur)
        {
            try
            {
                // Only the fields below are copied, so PPicture keeps its stored value.
                var dup = db.Patients.First(x => x.Id == ur.Id); //finding patient to update
                dup.HospitalId = ur.HospitalId;
                dup.DoctorID = ur.DoctorID;
                dup.name = ur.name;
                dup.disease = ur.disease;
                dup.age = ur.age;
                dup.gender = ur.gender;
                dup.city = ur.city;
                dup.district = ur.district;
                dup.country =ur.country;
                dup.email= ur.email;
                dup.phone= ur.phone;
                
                db.SaveChanges();
                ViewBag.Error = null;

            }
            catch (Exception)
            {

                ViewBag.Error = "ID NOT EXIT";
                return View("Update");
            }
            return RedirectToAction("ViewPatient");
        }

        /// <summary>
        /// Search Patient View
        /// </summary>
        /// <returns></returns>
        public ActionResult Search()
        {
            return View();
        }

        /// <summary>
        /// Functionality to search a particular patient
        /// </summary>
        /// <param name="ur"></param>
        /// <returns></returns>
        public ActionResult SearchPatient(Patient ur)
        {
            try
            {
                var dup = db.Patients.First(x => x.Id == ur.Id); //finding patient to search
                ViewBag.PError = null;
                return View(dup);
            }
            catch (Exception)
            {

                ViewBag.PError = "ID NOT EXIT";
                return View("Search");
            }
        }

        /// <summary>
        /// View all Patients
        /// </summary>
        /// <returns></returns>
        public ActionResult ViewPatient()
        {
            // The DbSet itself is passed, so the query runs when the view enumerates it, before
            // the controller is disposed.
            ViewBag.Patients = db.Patients;
            return View();
        }
        protected override void Dispose(bool disposing)
        {
            // The context is released only on explicit disposal, not from a finalizer.
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
