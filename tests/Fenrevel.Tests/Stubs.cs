using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Fenrevel.Tests
{
    /// <summary>
    /// Finds the stand-ins in stubs/ and starts the Python ones on a free local port.
    /// </summary>
    internal static class Stubs
    {
        public static string PathOf(string name)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
            {
                dir = dir.Parent;
            }
            return Path.Combine(dir.FullName, "stubs", name);
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Starts the licence-server stand-in and waits until it listens.
        /// </summary>
        public static Process StartLicenceServer(int port)
        {
            var process = Process.Start(new ProcessStartInfo("python3") { ArgumentList = { PathOf("licence_server.py"), port.ToString() }, RedirectStandardOutput = true, RedirectStandardError = true });
            process.StandardOutput.ReadLine();
            return process;
        }
    }
}
