using System;
using Xunit;

namespace Practice1.Tests
{
    /// <summary>The web application's jobs, used through its started host as a browser would.</summary>
    [Collection("web")]
    public class WebJobsTests
    {
        readonly WebHost web;
        readonly string unique = Guid.NewGuid().ToString("N").Substring(0, 8);

        public WebJobsTests(WebHost web) { this.web = web; }

        long Id(string table, string name)
        {
            return (long)WebHost.Scalar("select Id from " + table + " where name = ?", name);
        }

        [Fact]
        public void SignUpSignInAndChangePicture()
        {
            string user = "user" + unique;
            Assert.Contains("false", web.Get("/Home/CheckUsername?Username=" + user));
            web.Post("/Home/AddUser", "name=" + user + "&password=pw&CPassword=pw", "picture:" + user + ".png");
            Assert.Contains("true", web.Get("/Home/CheckUsername?Username=" + user));
            Assert.Equal("picture of " + user + ".png", web.Get("/images/" + user + ".png"));

            Assert.Contains("Invalid User Name or password", web.Post("/Home/UserCheckLogin", "username=" + user + "&password=wrong"));
            Assert.Contains("Invalid User Name or password", web.Post("/Home/UserCheckLogin", "username=nobody" + unique + "&password=pw"));
            Assert.Contains("Signed in as " + user, web.Post("/Home/UserCheckLogin", "username=" + user + "&password=pw"));

            web.Post("/Doctor/Save", "", "picture:d" + unique + ".png");
            Assert.Equal("d" + unique + ".png", WebHost.Scalar("select UPicture from Users where name = ?", user));
            web.Post("/Hospital/Save", "", "picture:h" + unique + ".png");
            Assert.Equal("picture of h" + unique + ".png", web.Get("/Content/Images/h" + unique + ".png"));
            web.Post("/Staff/Save", "", "picture:s" + unique + ".png");
            Assert.Equal("s" + unique + ".png", WebHost.Scalar("select UPicture from Users where name = ?", user));
            string picture = System.Text.RegularExpressions.Regex.Match(web.Post("/Home/UserCheckLogin", "username=" + user + "&password=pw"), "<img src=\"([^\"]+)\"").Groups[1].Value;
            Assert.Equal("picture of s" + unique + ".png", web.Get(picture));
        }

        [Fact]
        public void AdminSignsInOrIsTurnedAway()
        {
            web.Post("/Staff/AddAdmin", "name=admin" + unique + "&password=secret");
            string address;
            web.Send("/Home/CheckLogin", "username=admin" + unique + "&password=secret", null, out address);
            Assert.Equal("/AdminHome", address);
            Assert.Contains("Admin Name or Password Invalid", web.Post("/Home/CheckLogin", "username=admin" + unique + "&password=bad"));
        }

        [Fact]
        public void PublicRegistrationSearchAndAppointment()
        {
            string hospital = "Hosp" + unique, doctor = "Doc" + unique;
            web.Post("/Home/AddHospital", "name=" + hospital + "&city=Lahore&district=Gulberg&country=Pakistan");
            web.Post("/Home/AddDoctor", "name=" + doctor + "&specialization=Spec" + unique + "&city=Multan&appointment=NO");
            web.Post("/Home/AddPatient", "name=Pat" + unique + "&disease=Flu");
            Assert.Equal(1L, WebHost.Scalar("select count(*) from Patients where name = ?", "Pat" + unique));

            Assert.Contains("<option>Spec" + unique + "</option>", web.Get("/Home/Search"));
            Assert.Contains("<td>" + doctor + "</td>", web.Post("/Home/SearchBest", "dr=Doctor&name=" + doctor + "&Specialist=Spec" + unique + "&search=Multan"));
            Assert.DoesNotContain("<td>" + doctor + "</td>", web.Post("/Home/SearchBest", "dr=Doctor&name=" + doctor + "&Specialist=&search=Lahore"));
            Assert.Contains("<td>" + hospital + "</td>", web.Post("/Home/SearchBest", "dr=Hospital&name=" + hospital + "&Specialist=&search=Gulberg"));
            // Empty fields match every row and letter case is ignored, as on the database the queries were written for.
            Assert.Contains("<td>" + doctor + "</td>", web.Post("/Home/SearchBest", "dr=Doctor&name=" + doctor + "&Specialist=&search="));
            Assert.Contains("<td>" + hospital + "</td>", web.Post("/Home/SearchBest", "dr=Hospital&name=&Specialist=&search=Lahore"));
            Assert.Contains("<td>" + doctor + "</td>", web.Post("/Home/SearchBest", "dr=Doctor&name=" + doctor.ToLowerInvariant() + "&Specialist=spec" + unique + "&search=multan"));
            Assert.DoesNotContain("<td>", web.Post("/Home/SearchBest", "dr=Hospital&name=Nowhere" + unique + "&Specialist=&search="));
            Assert.Contains("<td>" + doctor + "</td>", web.Get("/Home/SearchABC?str=Doc" + unique.Substring(0, 4)));
            Assert.Contains("<td>" + hospital + "</td>", web.Get("/Home/Hospital"));

            Assert.Contains("<td>" + doctor + "</td>", web.Get("/Home/Appointment"));
            long id = Id("Doctors", doctor);
            Assert.Contains("appointment with doctor " + id, web.Post("/Home/AddNewPatient", "DoctorID=" + id + "&name=New" + unique));
            Assert.Equal(id, WebHost.Scalar("select DoctorID from Patients where name = ?", "New" + unique));
        }

        [Fact]
        public void DoctorRecords()
        {
            string name = "Doctor" + unique;
            web.Post("/Doctor/AddDoctor", "name=" + name + "&specialization=Eyes&age=40&appointment=NO", "DPictureFile:" + name + ".png");
            long id = Id("Doctors", name);
            Assert.Contains("<img src=\"/images/" + name + ".png\"", web.Get("/Doctor/ViewDoctor"));
            Assert.Equal("picture of " + name + ".png", web.Get("/images/" + name + ".png"));
            Assert.Contains("<td>Eyes</td>", web.Post("/Doctor/SearchDoctor", "Id=" + id));
            Assert.Contains("<td>Empty</td>", web.Post("/Doctor/SearchDoctor", "Id=-1"));
            web.Post("/Doctor/UpdateDoctor", "Id=" + id + "&name=" + name + "&specialization=Ears&age=41");
            Assert.Equal("Ears", WebHost.Scalar("select specialization from Doctors where Id = ?", id));
            web.Post("/Doctor/DeleteDoctor", "Id=" + id);
            Assert.Equal(0L, WebHost.Scalar("select count(*) from Doctors where Id = ?", id));
        }

        [Fact]
        public void HospitalRecords()
        {
            string name = "Hospital" + unique;
            web.Post("/Hospital/AddHospital", "name=" + name + "&city=Quetta&website=w.example", "picture:" + name + ".png");
            long id = Id("Hospitals", name);
            Assert.Equal(name + ".png", WebHost.Scalar("select IPicture from Hospitals where Id = ?", id));
            Assert.Contains("<img src=\"/images/" + name + ".png\"", web.Get("/Hospital/ViewHospital"));
            Assert.Contains("<td>Quetta</td>", web.Post("/Hospital/SearchHospital", "Id=" + id));
            string address;
            web.Send("/Hospital/SearchHospital", "Id=-1", null, out address);
            Assert.Equal("/Hospital/Search", address);
            web.Post("/Hospital/UpdateHospital", "Id=" + id + "&name=" + name + "&city=Sukkur");
            Assert.Equal("Sukkur", WebHost.Scalar("select city from Hospitals where Id = ?", id));
            web.Post("/Hospital/DeleteHospital", "Id=" + id);
            Assert.Equal(0L, WebHost.Scalar("select count(*) from Hospitals where Id = ?", id));
        }

        [Fact]
        public void PatientRecords()
        {
            string name = "Patient" + unique;
            web.Post("/Patient/AddPatient", "name=" + name + "&disease=Flu", "PPictureFile:" + name + ".png");
            long id = Id("Patients", name);
            Assert.Contains("<img src=\"/images/" + name + ".png\"", web.Post("/Patient/SearchPatient", "Id=" + id));
            string address;
            web.Send("/Patient/UpdatePatient", "Id=-1&name=x", null, out address);
            Assert.Equal("/Patient/Update", address);
            web.Send("/Patient/UpdatePatient", "Id=" + id + "&name=" + name + "&disease=Cold", null, out address);
            Assert.Equal("/Patient/ViewPatient", address);
            Assert.Equal("Cold", WebHost.Scalar("select disease from Patients where Id = ?", id));
            web.Send("/Patient/DeletePatient", "Id=" + id, null, out address);
            Assert.Equal("/Patient/ViewPatient", address);
            web.Send("/Patient/DeletePatient", "Id=" + id, null, out address);
            Assert.Equal("/Patient/Delete", address);
        }

        [Fact]
        public void AdminRecords()
        {
            string name = "Admin" + unique;
            web.Post("/Staff/AddAdmin", "name=" + name + "&password=one");
            long id = Id("Admins", name);
            Assert.Contains("<td>" + name + "</td>", web.Get("/Staff/ViewAdmin"));
            Assert.Contains("<td>one</td>", web.Post("/Staff/SearchAdmin", "Id=" + id));
            web.Post("/Staff/UpdateAdmin", "Id=" + id + "&name=" + name + "&password=two");
            Assert.Equal("two", WebHost.Scalar("select password from Admins where Id = ?", id));
            web.Post("/Staff/DeleteAdmin", "Id=" + id);
            Assert.Contains("<td>Empty</td>", web.Post("/Staff/SearchAdmin", "Id=" + id));
        }

        [Fact]
        public void UserRecords()
        {
            string name = "User" + unique;
            web.Post("/User/AddUser", "name=" + name + "&password=a&CPassword=a", "UPictureFile:" + name + ".png");
            long id = Id("Users", name);
            Assert.Contains("<img src=\"/images/" + name + ".png\"", web.Get("/User/ViewUser"));
            Assert.Contains("<td>" + name + "</td>", web.Post("/User/SearchUser", "Id=" + id));
            web.Post("/User/UpdateUser", "Id=" + id + "&name=" + name + "&password=b&CPassword=b");
            Assert.Equal("b", WebHost.Scalar("select password from Users where Id = ?", id));
            string address;
            web.Send("/User/DeleteUser", "Id=" + id, null, out address);
            Assert.Equal("/User/ViewUser", address);
            web.Send("/User/SearchUser", "Id=" + id, null, out address);
            Assert.Equal("/User/Search", address);
        }
    }
}
