/*
 * Starts and stops the web application with the scripts in web/ and sends it HTTP requests that
 * share one cookie container. A session from SignInAsAdmin therefore carries into later requests.
 * Send builds either a URL-encoded body or a multipart body with generated picture parts, follows
 * redirects, and returns the final page and its path. Scalar runs parameterised SQL directly
 * against the application's SQLite database, so tests can seed rows and check what the site
 * stored. xUnit creates one instance for the "web" collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using Xunit;

namespace Practice1.Tests
{
    /// <summary>The web application started by the README's command (web/run.sh) on a test port.</summary>
    public sealed class WebHost : IDisposable
    {
        public const string Port = "8089";
        /// <summary>
        /// Five levels up from the test binaries' folder, the root that holds src/ and web/.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        public static readonly string Database = Path.Combine(Root, "src/App_Data/Database1.db");

        public WebHost()
        {
            // Script waits for the process to exit, so run.sh has to return once the server is
            // started.
            Script("run.sh");
        }

        public void Dispose()
        {
            Script("stop.sh");
        }

        static void Script(string name)
        {
            var start = new ProcessStartInfo("bash", Path.Combine(Root, "web", name)) { UseShellExecute = false };
            start.EnvironmentVariables["PORT"] = Port;
            // Both ports reach the scripts through the environment.
            start.EnvironmentVariables["FCGI_PORT"] = "9089";
            using (Process process = Process.Start(start))
                process.WaitForExit();
        }

        /// <summary>
        /// Every request uses this one container, which keeps the sign-in cookie.
        /// </summary>
        public CookieContainer cookies = new CookieContainer();

        /// <summary>The page a request ends on after redirects, and its address.</summary>
        public string Send(string path, string form, string file, out string address)
        {
            var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Port + path);
            // Bypasses the default proxy, which the Services fixture may have pointed at its own
            // port.
            request.Proxy = null;
            request.CookieContainer = cookies;
            if (form != null || file != null)
            {
                request.Method = "POST";
                byte[] body;
                if (file == null)
                {
                    request.ContentType = "application/x-www-form-urlencoded";
                    // The form string must already be URL-encoded; it is sent as it stands.
                    body = Encoding.UTF8.GetBytes(form);
                }
                else
                {
                    // Multipart: the form's fields, then a small picture under each file input named by 'file' ("input:name,input:name").
                    string boundary = "----practice1" + Guid.NewGuid().ToString("N");
                    request.ContentType = "multipart/form-data; boundary=" + boundary;
                    var text = new StringBuilder();
                    // Values are unescaped because multipart parts carry raw text; field names are
                    // used as written.
                    foreach (string pair in (form ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] kv = pair.Split('=');
                        text.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + kv[0] + "\"\r\n\r\n" + Uri.UnescapeDataString(kv[1]) + "\r\n");
                    }
                    // For file "photo:a.png" this adds a part named photo with filename a.png and
                    // body "picture of a.png", typed image/png whatever the name.
                    foreach (string[] input in Array.ConvertAll(file.Split(','), part => part.Split(':')))
                        text.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + input[0] + "\"; filename=\"" + input[1] + "\"\r\nContent-Type: image/png\r\n\r\npicture of " + input[1] + "\r\n");
                    text.Append("--" + boundary + "--\r\n");
                    body = Encoding.UTF8.GetBytes(text.ToString());
                }
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            // HttpWebRequest follows redirects by default, so ResponseUri is the final address; an
            // error status throws WebException instead of returning a page.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                address = response.ResponseUri.AbsolutePath;
                return reader.ReadToEnd();
            }
        }

        public string Get(string path)
        {
            string address;
            return Send(path, null, null, out address);
        }

        public string Post(string path, string form, string file = null)
        {
            string address;
            return Send(path, form, file, out address);
        }

        /// <summary>Signs in as an admin stored straight in the database, as the first admin is.</summary>
        public void SignInAsAdmin(string name)
        {
            // Stores the plain password pw; the name must be new each time, so callers pass a
            // fresh one.
            Scalar("insert into Admins (name, password) values (?, 'pw')", name);
            // The session cookie from the login response stays in cookies for later requests.
            Post("/Home/CheckLogin", "username=" + name + "&password=pw");
        }

        /// <summary>The first column of the first row a query on the application's database gives.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Database))
            {
                connection.Open();
                var command = new Mono.Data.Sqlite.SqliteCommand(sql, connection);
                foreach (object value in values)
                    command.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter { Value = value });
                return command.ExecuteScalar();
            }
        }
    }

    [CollectionDefinition("web")]
    public class WebCollection : ICollectionFixture<WebHost> { }
}
