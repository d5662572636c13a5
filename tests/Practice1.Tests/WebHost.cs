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
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        public static readonly string Database = Path.Combine(Root, "src/App_Data/Database1.db");

        public WebHost()
        {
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
            start.EnvironmentVariables["FCGI_PORT"] = "9089";
            using (Process process = Process.Start(start))
                process.WaitForExit();
        }

        public string Get(string path)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8, Proxy = null })
                return client.DownloadString("http://127.0.0.1:" + Port + path);
        }

        public string Post(string path, string form)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8, Proxy = null })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return client.UploadString("http://127.0.0.1:" + Port + path, form);
            }
        }
    }

    [CollectionDefinition("web")]
    public class WebCollection : ICollectionFixture<WebHost> { }
}
