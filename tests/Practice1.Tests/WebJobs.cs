/*
 * Drives the web application end to end through a running host: it posts forms and files, reads
 * the returned pages, and checks the results both in the HTML and by querying the database
 * directly with WebHost.Scalar. Each test builds its record names from the per-instance unique
 * suffix, so it can find the rows it created by name without clashing with rows left by other
 * tests. The record tests call SignInAsAdmin first, while the public-page tests run without it.
 * Uploads are checked by fetching the stored picture back and comparing it with the text "picture
 * of" plus the uploaded file name.
 */
using System;
using Xunit;

namespace Practice1.Tests
{
    /// <summary>The web application's jobs, used through its started host as a browser would.</summary>
    [Collection("web")]
    public class WebJobsTests
    {
        /// <summary>
        /// The host from the "web" collection. Its cookie container carries sign-in state from one
        /// request to the next, which is why AdminSignsInOrIsTurnedAway replaces it before checking
        /// redirects.
        /// </summary>
        readonly WebHost web;
        /// <summary>
        /// Eight hex characters of a new GUID. xUnit builds a new instance for each test, so every
        /// test gets its own suffix, e.g. "3f9a0c1e", and names such as "user3f9a0c1e" stay
        /// distinct across tests and runs against the same database.
        /// </summary>
        readonly string unique = Guid.NewGuid().ToString("N").Substring(0, 8);

        public WebJobsTests(WebHost web) { this.web = web; }

        /// <summary>
        /// Looks up a row's Id by its name column; the table name is spliced into the SQL, while
        /// the name is passed as a parameter. The unboxing cast needs Scalar to return a boxed
        /// long, so a missing row makes the test fail here rather than later.
        /// </summary>
        long Id(string table, string name)
        {
            return (long)WebHost.Scalar("select Id from " + table + " where name = ?", name);
        }

        /// <summary>
        /// The signed-in user's picture is replaced through the Doctor, Hospital and Staff Save
        /// actions, each posting no form fields and relying only on the session from the successful
        /// sign-in. All three write the UPicture column, but the Doctor save is read back from
        /// /images/ and the other two from /Content/Images/.
        /// </summary>
        [Fact]
        public void SignUpSignInAndChangePicture()
        {
            string user = "user" + unique;
            // CheckUsername answers "false" for a free name and "true" once it is taken.
            Assert.Contains("false", web.Get("/Home/CheckUsername?Username=" + user));
            web.Post("/Home/AddUser", "name=" + user + "&password=pw&CPassword=pw", "picture:" + user + ".png");
            Assert.Contains("true", web.Get("/Home/CheckUsername?Username=" + user));
            Assert.Equal("picture of " + user + ".png", web.Get("/images/" + WebHost.Scalar("select UPicture from Users where name = ?", user)));

            // A wrong password and an unknown name give the same message.
            Assert.Contains("Invalid User Name or password", web.Post("/Home/UserCheckLogin", "username=" + user + "&password=wrong"));
            Assert.Contains("Invalid User Name or password", web.Post("/Home/UserCheckLogin", "username=nobody" + unique + "&password=pw"));
            Assert.Contains("Signed in as " + user, web.Post("/Home/UserCheckLogin", "username=" + user + "&password=pw"));

            web.Post("/Doctor/Save", "", "picture:d" + unique + ".png");
            Assert.Equal("picture of d" + unique + ".png", web.Get("/images/" + WebHost.Scalar("select UPicture from Users where name = ?", user)));
            web.Post("/Hospital/Save", "", "picture:h" + unique + ".png");
            Assert.Equal("picture of h" + unique + ".png", web.Get("/Content/Images/" + WebHost.Scalar("select UPicture from Users where name = ?", user)));
            // Only pictures are taken: a page the server would run is not stored.
            web.Post("/Staff/Save", "", "picture:s" + unique + ".aspx");
            // The rejected .aspx upload leaves the earlier .png in place rather than clearing the
            // column.
            Assert.EndsWith(".png", (string)WebHost.Scalar("select UPicture from Users where name = ?", user));
            web.Post("/Staff/Save", "", "picture:s" + unique + ".png");
            Assert.Equal("picture of s" + unique + ".png", web.Get("/Content/Images/" + WebHost.Scalar("select UPicture from Users where name = ?", user)));
            // Signing in again renders the picture; the first img src is fetched as it stands, so
            // the page's link must resolve to the last Staff upload.
            string picture = System.Text.RegularExpressions.Regex.Match(web.Post("/Home/UserCheckLogin", "username=" + user + "&password=pw"), "<img src=\"([^\"]+)\"").Groups[1].Value;
            Assert.Equal("picture of s" + unique + ".png", web.Get(picture));
        }

        /// <summary>
        /// Starts from an empty cookie container so that no admin session left by an earlier test
        /// on the shared host lets protected pages through.
        /// </summary>
        [Fact]
        public void AdminSignsInOrIsTurnedAway()
        {
            string address;
            web.cookies = new System.Net.CookieContainer();
            // Send reports in address where the request ended up; when signed out, both a page
            // view and a form post end at /Home/AdminLogIn.
            web.Send("/Doctor/ViewDoctor", null, null, out address);
            Assert.Equal("/Home/AdminLogIn", address);
            web.Send("/Staff/AddAdmin", "name=admin" + unique + "&password=secret", null, out address);
            Assert.Equal("/Home/AdminLogIn", address);
            // The turned-away AddAdmin must not have written the row.
            Assert.Equal(0L, WebHost.Scalar("select count(*) from Admins where name = ?", "admin" + unique));
            // The admin is inserted straight into the table, since adding one through the site
            // already requires an admin.
            WebHost.Scalar("insert into Admins (name, password) values (?, 'secret')", "admin" + unique);
            web.Send("/Home/CheckLogin", "username=admin" + unique + "&password=secret", null, out address);
            Assert.Equal("/AdminHome", address);
            // This failed attempt comes after the successful sign-in, and the final ViewDoctor
            // check shows it does not end that session.
            Assert.Contains("Admin Name or Password Invalid", web.Post("/Home/CheckLogin", "username=admin" + unique + "&password=bad"));
            web.Send("/Doctor/ViewDoctor", null, null, out address);
            Assert.Equal("/Doctor/ViewDoctor", address);
        }

        /// <summary>
        /// Uses only public Home actions, so no sign-in is needed. SearchBest picks the Doctors or
        /// Hospitals table by dr, and every non-empty field among name, Specialist and search must
        /// match; search is checked against a doctor's city and a hospital's city or district.
        /// </summary>
        [Fact]
        public void PublicRegistrationSearchAndAppointment()
        {
            string hospital = "Hosp" + unique, doctor = "Doc" + unique;
            web.Post("/Home/AddHospital", "name=" + hospital + "&city=Lahore&district=Gulberg&country=Pakistan");
            web.Post("/Home/AddDoctor", "name=" + doctor + "&specialization=Spec" + unique + "&city=Multan&appointment=NO");
            web.Post("/Home/AddPatient", "name=Pat" + unique + "&disease=Flu");
            // Exactly one row is expected, so one post adds one patient.
            Assert.Equal(1L, WebHost.Scalar("select count(*) from Patients where name = ?", "Pat" + unique));

            Assert.Contains("<option>Spec" + unique + "</option>", web.Get("/Home/Search"));
            Assert.Contains("<td>" + doctor + "</td>", web.Post("/Home/SearchBest", "dr=Doctor&name=" + doctor + "&Specialist=Spec" + unique + "&search=Multan"));
            // The name alone is not enough: the given city does not match, so the doctor is left
            // out.
            Assert.DoesNotContain("<td>" + doctor + "</td>", web.Post("/Home/SearchBest", "dr=Doctor&name=" + doctor + "&Specialist=&search=Lahore"));
            Assert.Contains("<td>" + hospital + "</td>", web.Post("/Home/SearchBest", "dr=Hospital&name=" + hospital + "&Specialist=&search=Gulberg"));
            // Empty fields match every row and letter case is ignored, as on the database the queries were written for.
            Assert.Contains("<td>" + doctor + "</td>", web.Post("/Home/SearchBest", "dr=Doctor&name=" + doctor + "&Specialist=&search="));
            Assert.Contains("<td>" + hospital + "</td>", web.Post("/Home/SearchBest", "dr=Hospital&name=&Specialist=&search=Lahore"));
            Assert.Contains("<td>" + doctor + "</td>", web.Post("/Home/SearchBest", "dr=Doctor&name=" + doctor.ToLowerInvariant() + "&Specialist=spec" + unique + "&search=multan"));
            // With no match the page has no table cells at all, not even a placeholder row.
            Assert.DoesNotContain("<td>", web.Post("/Home/SearchBest", "dr=Hospital&name=Nowhere" + unique + "&Specialist=&search="));
            // SearchABC finds the doctor from a leading part of the name, here "Doc" plus the
            // first four characters of the suffix.
            Assert.Contains("<td>" + doctor + "</td>", web.Get("/Home/SearchABC?str=Doc" + unique.Substring(0, 4)));
            Assert.Contains("<td>" + hospital + "</td>", web.Get("/Home/Hospital"));

            Assert.Contains("<td>" + doctor + "</td>", web.Get("/Home/Appointment"));
            long id = Id("Doctors", doctor);
            // The confirmation names the doctor's Id, and the new patient row keeps that Id in
            // DoctorID.
            Assert.Contains("appointment with doctor " + id, web.Post("/Home/AddNewPatient", "DoctorID=" + id + "&name=New" + unique));
            Assert.Equal(id, WebHost.Scalar("select DoctorID from Patients where name = ?", "New" + unique));
        }

        /// <summary>
        /// Runs the admin add, view, search, update and delete cycle for doctors, checking each
        /// step in the Doctors table. The stored picture name is read from DPicture instead of
        /// being assumed equal to the uploaded file name.
        /// </summary>
        [Fact]
        public void DoctorRecords()
        {
            string name = "Doctor" + unique;
            web.SignInAsAdmin("root" + unique);
            web.Post("/Doctor/AddDoctor", "name=" + name + "&specialization=Eyes&age=40&appointment=NO", "DPictureFile:" + name + ".png");
            long id = Id("Doctors", name);
            string picture = (string)WebHost.Scalar("select DPicture from Doctors where Id = ?", id);
            Assert.Contains("<img src=\"/images/" + picture + "\"", web.Get("/Doctor/ViewDoctor"));
            Assert.Equal("picture of " + name + ".png", web.Get("/images/" + picture));
            Assert.Contains("<td>Eyes</td>", web.Post("/Doctor/SearchDoctor", "Id=" + id));
            // A missing Id gives a row reading Empty rather than an error message.
            Assert.Contains("<td>Empty</td>", web.Post("/Doctor/SearchDoctor", "Id=-1"));
            web.Post("/Doctor/UpdateDoctor", "Id=" + id + "&name=" + name + "&specialization=Ears&age=41");
            Assert.Equal("Ears", WebHost.Scalar("select specialization from Doctors where Id = ?", id));
            web.Post("/Doctor/DeleteDoctor", "Id=" + id);
            Assert.Equal(0L, WebHost.Scalar("select count(*) from Doctors where Id = ?", id));
            // After deletion, a second delete answers ID NOT EXIT.
            Assert.Contains("ID NOT EXIT", web.Post("/Doctor/DeleteDoctor", "Id=" + id));
        }

        /// <summary>
        /// Three pictures are posted at once, one per file field, and each Hospitals column must
        /// point at its own file.
        /// </summary>
        [Fact]
        public void HospitalRecords()
        {
            string name = "Hospital" + unique;
            web.SignInAsAdmin("root" + unique);
            web.Post("/Hospital/AddHospital", "name=" + name + "&city=Quetta&website=w.example", "HPictureFile:h.png,SPictureFile:s.png,IPictureFile:i.png");
            long id = Id("Hospitals", name);
            string page = web.Get("/Hospital/ViewHospital");
            foreach (string column in new[] { "HPicture", "SPicture", "IPicture" })
            {
                string picture = (string)WebHost.Scalar("select " + column + " from Hospitals where Id = ?", id);
                // The expected content comes from the column's first letter: "HPicture" gives 'h'
                // and so "picture of h.png", the file posted as HPictureFile.
                Assert.Equal("picture of " + column.ToLowerInvariant()[0] + ".png", web.Get("/images/" + picture));
                Assert.Contains("<img src=\"/images/" + picture + "\"", page);
            }
            Assert.Contains("<td>Quetta</td>", web.Post("/Hospital/SearchHospital", "Id=" + id));
            // Unlike the doctor search, a missing hospital Id gives ID NOT EXIT.
            Assert.Contains("ID NOT EXIT", web.Post("/Hospital/SearchHospital", "Id=-1"));
            web.Post("/Hospital/UpdateHospital", "Id=" + id + "&name=" + name + "&city=Sukkur");
            Assert.Equal("Sukkur", WebHost.Scalar("select city from Hospitals where Id = ?", id));
            web.Post("/Hospital/DeleteHospital", "Id=" + id);
            Assert.Equal(0L, WebHost.Scalar("select count(*) from Hospitals where Id = ?", id));
        }

        /// <summary>
        /// On success, update and delete redirect to /Patient/ViewPatient; on a missing Id they
        /// answer ID NOT EXIT.
        /// </summary>
        [Fact]
        public void PatientRecords()
        {
            string name = "Patient" + unique;
            web.SignInAsAdmin("root" + unique);
            web.Post("/Patient/AddPatient", "name=" + name + "&disease=Flu", "PPictureFile:" + name + ".png");
            long id = Id("Patients", name);
            Assert.Contains("<img src=\"/images/" + WebHost.Scalar("select PPicture from Patients where Id = ?", id) + "\"", web.Post("/Patient/SearchPatient", "Id=" + id));
            // Posting an .aspx file still adds the patient, but PPicture stays NULL.
            web.Post("/Patient/AddPatient", "name=Script" + unique, "PPictureFile:" + name + ".aspx");
            Assert.Equal(DBNull.Value, WebHost.Scalar("select PPicture from Patients where name = ?", "Script" + unique));
            string address;
            Assert.Contains("ID NOT EXIT", web.Post("/Patient/UpdatePatient", "Id=-1&name=x"));
            web.Send("/Patient/UpdatePatient", "Id=" + id + "&name=" + name + "&disease=Cold", null, out address);
            Assert.Equal("/Patient/ViewPatient", address);
            Assert.Equal("Cold", WebHost.Scalar("select disease from Patients where Id = ?", id));
            web.Send("/Patient/DeletePatient", "Id=" + id, null, out address);
            Assert.Equal("/Patient/ViewPatient", address);
            Assert.Contains("ID NOT EXIT", web.Post("/Patient/DeletePatient", "Id=" + id));
        }

        /// <summary>
        /// SearchAdmin shows the password column, so the update can be seen there; after deletion
        /// the search shows Empty, while a second delete answers ID NOT EXIT.
        /// </summary>
        [Fact]
        public void AdminRecords()
        {
            string name = "Admin" + unique;
            web.SignInAsAdmin("root" + unique);
            web.Post("/Staff/AddAdmin", "name=" + name + "&password=one");
            long id = Id("Admins", name);
            Assert.Contains("<td>" + name + "</td>", web.Get("/Staff/ViewAdmin"));
            Assert.Contains("<td>one</td>", web.Post("/Staff/SearchAdmin", "Id=" + id));
            web.Post("/Staff/UpdateAdmin", "Id=" + id + "&name=" + name + "&password=two");
            Assert.Equal("two", WebHost.Scalar("select password from Admins where Id = ?", id));
            web.Post("/Staff/DeleteAdmin", "Id=" + id);
            Assert.Contains("<td>Empty</td>", web.Post("/Staff/SearchAdmin", "Id=" + id));
            Assert.Contains("ID NOT EXIT", web.Post("/Staff/DeleteAdmin", "Id=" + id));
        }

        [Fact]
        public void UserRecords()
        {
            string name = "User" + unique;
            web.SignInAsAdmin("root" + unique);
            web.Post("/User/AddUser", "name=" + name + "&password=a&CPassword=a", "UPictureFile:" + name + ".png");
            long id = Id("Users", name);
            // The stored name is captured now, both to compare with the second user's and to fetch
            // the file back later.
            string picture = (string)WebHost.Scalar("select UPicture from Users where Id = ?", id);
            Assert.Contains("<img src=\"/images/" + picture + "\"", web.Get("/User/ViewUser"));
            // A second user's picture of the same name is kept beside the first.
            web.Post("/User/AddUser", "name=Other" + name + "&password=a&CPassword=a", "UPictureFile:" + name + ".png");
            Assert.NotEqual(picture, WebHost.Scalar("select UPicture from Users where name = ?", "Other" + name));
            Assert.Equal("picture of " + name + ".png", web.Get("/images/" + picture));
            Assert.Contains("<td>" + name + "</td>", web.Post("/User/SearchUser", "Id=" + id));
            web.Post("/User/UpdateUser", "Id=" + id + "&name=" + name + "&password=b&CPassword=b");
            Assert.Equal("b", WebHost.Scalar("select password from Users where Id = ?", id));
            string address;
            web.Send("/User/DeleteUser", "Id=" + id, null, out address);
            Assert.Equal("/User/ViewUser", address);
            // The user search reports a missing Id with its own wording, Id not Exit.
            Assert.Contains("Id not Exit", web.Post("/User/SearchUser", "Id=" + id));
        }
    }
}
