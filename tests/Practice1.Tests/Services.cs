/*
 * Starts WebServices.exe under mono on port 8899, with SHOP_DATA pointing at shop.test.json. It
 * waits until the process accepts connections, then makes it the process-wide default web proxy.
 * xUnit shares one instance across the "services" collection and kills the process after the last
 * test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Practice1.Tests
{
    /// <summary>The web-services stand-in on shop.test.json, which the program's requests reach as a proxy.</summary>
    public sealed class Services : IDisposable
    {
        const int Port = 8899;
        readonly Process server;

        public Services()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            var start = new ProcessStartInfo("mono", Path.Combine(bin, "WebServices.exe") + " " + Port) { UseShellExecute = false };
            start.EnvironmentVariables["SHOP_DATA"] = Path.Combine(bin, "shop.test.json");
            server = Process.Start(start);
            for (int i = 0; i < 100; i++)
            {
                // Up to 100 attempts 100 ms apart, about ten seconds; the constructor goes on even
                // if none connects.
                try { using (new TcpClient("127.0.0.1", Port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Port);
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    [CollectionDefinition("services")]
    public class ServicesCollection : ICollectionFixture<Services> { }
}
