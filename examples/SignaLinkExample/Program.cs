// Finds the radio stick, starts the link through snapCom.py (beside this program) and prints the
// model of every device that answers the readModel broadcast.
using System;
using System.IO;
using System.Threading;
using Fenrevel.SignaLink;

// Finds the stick's serial port, runs the link through a Python bridge and broadcasts readModel,
// printing each reply's address and data. One ManualResetEventSlim ends the run: the Error handler
// sets it, and so does the end of the multi-response command. The main thread waits on it for at
// most 10000 ms and then stops the link.
var filesystem = new ExampleFilesystem();
var port = SnapStick.DiscoverPort();
Console.WriteLine($"Stick port: {port ?? "none found"}");

using var communicator = new PythonCommunicator(filesystem, new EventLogger(filesystem));
using var done = new ManualResetEventSlim();
// Both handlers are attached before Start, so an error or connection raised during Start is not
// missed.
communicator.Error += (_, e) => { Console.WriteLine(e.ErrorMessage); done.Set(); };
communicator.SerialConnected += (_, _) =>
{
    Console.WriteLine($"Connected through stick {communicator.BridgeAddress}");
    communicator.ExecuteCommandWithMultipleResponse("readModel", m => Console.WriteLine($"{m.Address} {m.Data}"), done.Set, 2000);
};
// Port may be null here when DiscoverPort found no stick; it is handed on as it is.
communicator.Port = port;
communicator.Start();
done.Wait(10000);
communicator.Stop();

class ExampleFilesystem : IApplicationFilesystem
{
    public string SnapPythonScriptPath => Path.Combine(AppContext.BaseDirectory, "snapCom.py");
    /// <summary>
    /// The path is null when GetPythonPath gives no string. Otherwise it is python.exe on Windows
    /// and python3 elsewhere, joined to that folder.
    /// </summary>
    public string PythonExecutablePath => PythonHelper.GetPythonPath() is string dir ? Path.Combine(dir, OperatingSystem.IsWindows() ? "python.exe" : "python3") : null;
    public string LogFilePath => Path.Combine(Path.GetTempPath(), "signalink-example.log");
    /// <summary>
    /// This is the program's folder itself, not a file within it.
    /// </summary>
    public string LicenseFilePath => AppContext.BaseDirectory;
}
