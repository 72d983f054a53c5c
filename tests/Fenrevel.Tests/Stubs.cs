/*
 * Supports the link tests. Stubs locates the stubs directory by walking up from the test binaries,
 * picks a free loopback port and starts the licence-server script; StandInLink acts as the
 * IApplicationFilesystem of a PythonCommunicator, pointing it at snapCom.py, a temporary log file
 * and the temp directory. Its constructor starts the communicator and blocks until it reports
 * connected, and Dispose stops it and removes the log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Fenrevel.SignaLink;
using Xunit;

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
            // Each pass moves one directory up; once the walk passes the root without finding
            // stubs, dir becomes null and the next check throws.
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
            {
                dir = dir.Parent;
            }
            return Path.Combine(dir.FullName, "stubs", name);
        }

        public static int FreePort()
        {
            // Port 0 lets the system assign an unused port, which is read back before the listener
            // releases it.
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
            // Both output streams are redirected, but only standard output is read below.
            var process = Process.Start(new ProcessStartInfo("python3") { ArgumentList = { PathOf("licence_server.py"), port.ToString() }, RedirectStandardOutput = true, RedirectStandardError = true });
            // Blocks until the script prints its first line, which is taken as the sign that it is
            // listening.
            process.StandardOutput.ReadLine();
            return process;
        }
    }

    /// <summary>
    /// A PythonCommunicator started against stubs/snapCom.py and its simulated network.
    /// </summary>
    public abstract class StandInLink : IApplicationFilesystem, IDisposable
    {
        protected readonly PythonCommunicator _communicator;

        public string SnapPythonScriptPath => Stubs.PathOf("snapCom.py");
        /// <summary>
        /// The file name depends on the platform: python.exe on Windows, python3 elsewhere.
        /// </summary>
        public string PythonExecutablePath => Path.Combine(PythonHelper.GetPythonPath(), OperatingSystem.IsWindows() ? "python.exe" : "python3");
        /// <summary>
        /// Created once per instance, so each test gets its own log file, deleted in Dispose.
        /// </summary>
        public string LogFilePath { get; } = Path.GetTempFileName();
        public string LicenseFilePath => Path.GetTempPath();

        protected StandInLink()
        {
            // The link reads its script, interpreter, log and licence paths from this object.
            _communicator = new PythonCommunicator(this, new EventLogger(this));
            var connected = new TaskCompletionSource();
            // Subscribed before Start so a connection reported right away is not missed.
            _communicator.SerialConnected += (_, _) => connected.TrySetResult();
            _communicator.Start();
            // Fails the test's setup if the link has not connected within 10 seconds.
            Assert.True(connected.Task.Wait(10000));
        }

        public void Dispose()
        {
            // Stopped before disposal, and the log file is deleted only after the communicator has
            // let go of it.
            _communicator.Stop();
            _communicator.Dispose();
            File.Delete(LogFilePath);
        }
    }
}
