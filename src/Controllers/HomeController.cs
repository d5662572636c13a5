/*
 * Runs the public side of the site: sign-up and registration forms for users, hospitals, doctors
 * and patients, contact messages, doctor and hospital searches, and both login paths. Add actions
 * bind a posted model, save it through the controller's shared context, and then redirect or
 * render a view. Searches and logins mostly open their own context per call. Admin login issues a
 * forms-authentication cookie, which the Authorize filter on the admin controllers checks. User
 * login instead stores the user's details in session keys, as do several registration actions that
 * record the newly created ids.
 */
using Practice1.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace Practice1.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// Shared context used by the add actions and the Doctor and Hospital listings. It lives as
        /// long as the controller and is released in Dispose.
        /// </summary>
        Database1Entities10 ue = new Database1Entities10();

        // GET: Home
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult Contact()
        {
            return View();
        }
        public ActionResult AddSMS(Message sms)
        {
            // The message comes from model binding on the request. Redirecting to Index afterwards
            // means a page refresh reloads Index rather than posting again.
            ue.Messages.Add(sms);
            ue.SaveChanges();
            return RedirectToAction("Index");
        }
        public ActionResult About()
        {
            return View();
        }
        public ActionResult Search()
        {
            List<String> list = new List<string>();
            Database1Entities10 ad = new Database1Entities10();
            // Loads every doctor row and keeps only its specialization, for the search page's
            // filter list.
            foreach (var i in ad.Doctors)
                list.Add(i.specialization);
             // Repeated specializations collapse: three Cardiology doctors and one Surgery doctor
             // give two entries.
             list = list.Distinct().ToList();
            return View(list);
        }
        public ActionResult AreYouDoctor()
        {

            return View();
        }
        public ActionResult AreYouPatient()
        {
            Database1Entities10 ad = new Database1Entities10();
            // Only doctors whose appointment value equals "NO" are passed to the view. The filter
            // runs in the database query.
            return View(ad.Doctors.Where(x => x.appointment == "NO").ToList());
        }
        public ActionResult Appointment()
        {
            Database1Entities10 ad = new Database1Entities10();
            // Same doctor filter as AreYouPatient, rendered with the Appointment view.
            return View(ad.Doctors.Where(x => x.appointment == "NO").ToList());

        }
        public ActionResult AddNewPatient(Patient pa)
        {
            ue.Patients.Add(pa);
            ue.SaveChanges();
            // Keeps the doctor chosen by the new patient in session for the view rendered next.
            Session["DoctorId"] = pa.DoctorID;
            return View();
        }
        public ActionResult AddH()
        {
            return View();
        }

        public ActionResult AddHospital(Hospital hos)
        {
            ue.Hospitals.Add(hos);
            ue.SaveChanges();
            // SaveChanges has already run, so an identity key generated by the database is set on
            // hos before it is copied to session.
            Session["HospitalId"] = hos.Id;

            return RedirectToAction("AreYouDoctor");
        }
        public ActionResult AddP()
        {
            return View();
        }
        /// <summary>
        /// Unlike AddNewPatient, this stores no session value and redirects to AreYouDoctor.
        /// </summary>
        public ActionResult AddPatient(Patient pa)
        {
            ue.Patients.Add(pa);
            ue.SaveChanges();
            return RedirectToAction("AreYouDoctor");

        }

        public ActionResult AddD()
        {
            return View();
        }
        public ActionResult AddDoctor(Doctor dr)
        {
            ue.Doctors.Add(dr);
            ue.SaveChanges();
            // As with hospitals, the saved doctor's key goes into session before the redirect.
            Session["DoctorId"] = dr.Id;
            return RedirectToAction("AreYouDoctor");

        }
        public ActionResult AdminLogIn()
        {
            return View();
        }
        public ActionResult CheckLogin()
        {
           string uname = Request["username"];
            string pass = Request["password"];
            Database1Entities10 ad = new Database1Entities10();
            try
            {
                // First throws when no admin has that name. The catch turns this into the same
                // message as a wrong password.
                Admin ur = ad.Admins.First(x => x.name.Equals(uname));
                if (ur.name.Equals(uname) && ur.password.Equals(pass))
                {

                    // Issues a non-persistent forms-authentication cookie for the admin name, then
                    // sends the admin to the AdminHome landing page.
                    FormsAuthentication.SetAuthCookie(ur.name, false);
                    ViewBag.Error = null;

                    return RedirectToAction("Index", "AdminHome");
                }
            }
            catch (Exception ex)
            {
                ViewBag.Error = "Admin Name or Password Invalid";
                return View("AdminLogIn");
            }
            // Reached when the name matched but the password did not.
            ViewBag.Error = "Admin Name or Password Invalid";
            return View("AdminLogIn");
        }

        public ActionResult SignUp()
        {
            return View();
        }
        public ActionResult AddUser(User ur)
        {

            // Every uploaded file is examined. If several images are accepted, each is saved, but
            // UPicture keeps only the last file's name.
            for (int i = 0; i < Request.Files.Count; i++)
            {
                HttpPostedFileBase img = Request.Files[i];
                // GetMimeMapping judges by file extension alone. For example, photo.png maps to
                // image/png and is kept, while notes.txt is skipped.
                if (!MimeMapping.GetMimeMapping(img.FileName).StartsWith("image/", StringComparison.OrdinalIgnoreCase)) continue;
                // A fresh GUID in N format (32 hex digits, no dashes) plus the original extension,
                // so the client's file name is never used on disk.
                string fileName = Guid.NewGuid().ToString("N") + Path.GetExtension(img.FileName);
                string imagesDir = Path.GetFullPath(Server.MapPath("~/images/"));
                string target = Path.GetFullPath(Path.Combine(imagesDir, fileName));
                // Both paths are fully resolved, so a file that would land outside the images
                // folder is skipped rather than saved.
                if (!target.StartsWith(imagesDir, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                img.SaveAs(target);
                // Only the generated file name is stored, not the folder path.
                ur.UPicture = fileName;

            }
            // The user is saved even when no image was accepted; UPicture then keeps whatever
            // value was bound from the form.
            ue.Users.Add(ur);
            ue.SaveChanges();
           
            return RedirectToAction("Index");
        }
        public JsonResult CheckUsername()
        {
            string Username = Request["Username"];
            Database1Entities10 ad = new Database1Entities10();
            // Returns true when a user with that name already exists and false when the name is
            // free. AllowGet lets GET requests receive the JSON.
            var chk1 = ad.Users.FirstOrDefault(x => x.name == Username);
            if (chk1 == null)
            {
                return Json(false, JsonRequestBehavior.AllowGet);

            }
            else
            {
                return Json(true, JsonRequestBehavior.AllowGet);
            }
        }



        public ActionResult UserLogIn()
        {
            return View();
        }
        public ActionResult UserCheckLogin()
        {
            string uname = Request["username"];
            string pass = Request["password"];
            Database1Entities10 ad = new Database1Entities10();
            try
            {
                // Same lookup pattern as admin login: an unknown name throws and falls into the
                // catch.
                User ur = ad.Users.First(x => x.name.Equals(uname));
                if (ur.name.Equals(uname) && ur.password.Equals(pass))
                {
                    // Users are tracked through these session keys rather than an authentication
                    // cookie.
                    Session["UId"] = ur.Id;
                    Session["UnAME"] = ur.name;
                    Session["UPassword"] = ur.password;
                    Session["CPassword"] = ur.CPassword;
                    Session["UPicture"] = ur.UPicture;
                    ViewBag.Error = null;

                    return RedirectToAction("Index");
                }
            }
            catch (Exception ex)
            {
                ViewBag.Error = "Invalid User Name or password";
                return View("UserLogIn");
            }
            ViewBag.Error = "Invalid User Name or password";
            return View("UserLogIn");
        }



        public ActionResult SearchABC(String str)
        {
            Database1Entities10 ad = new Database1Entities10();
            // Prefix match on doctor names: str "A" keeps doctors whose names begin with A.
            return View(ad.Doctors.Where(x => x.name.StartsWith(str)).ToList());
        }

        public ActionResult SearchBest()
        {
            Database1Entities10 ad = new Database1Entities10();
            string dr = Request["dr"];
            string name = Request["name"];
            string Specialist = Request["Specialist"];
            string search = Request["search"];

            // Any dr value other than exactly "Doctor", including a missing one, searches
            // hospitals instead.
            if ("Doctor".Equals(dr))
            {
                // A doctor matches when its name and specialization contain the given terms and
                // the search term appears in its city, country or district.
                var list = ad.Doctors.Where(x => x.name.Contains(name) &&
                x.specialization.Contains(Specialist) &&
                ( x.city.Contains(search) ||
                x.country.Contains(search) ||
                x.district.Contains(search)
                )).ToList();
                return View("Doctor",list);
            }

            // Hospitals use the same name and location tests, with no specialization term.
            var list2 = ad.Hospitals.Where(x => x.name.Contains(name) &&
                (x.city.Contains(search) ||
                x.country.Contains(search) ||
                x.district.Contains(search)
                )).ToList();
            return View("Hospital",list2);

        }
        public ActionResult Doctor()
        {
           
                
                // ToList runs the query on the shared context before the view renders.
                return View(ue.Doctors.ToList());
            


          
        }
        public ActionResult Hospital()
        {
            

                // Lists every hospital through the shared context.
                return View(ue.Hospitals.ToList());
            
           
        }
        protected override void Dispose(bool disposing)
        {
            // The shared context is released only on explicit disposal; base.Dispose then finishes
            // the controller's own cleanup.
            if (disposing) ue.Dispose();
            base.Dispose(disposing);
        }
    }
}
