/*
 * Works out the file paths the setup tool uses. It creates a shared data folder under the common
 * application data directory, copies the bundled Python scripts into it, and places the log there.
 * The settings file is read from the install directory. License files are looked up by MAC address
 * inside the data folder.
 */
using System;
using System.IO;
using Fenrevel.SignaLink;

namespace Fenrevel.Wss.SetupTool.Features.Shared;

internal class SetupToolFilesystem : IApplicationFilesystem
{
    public string SnapPythonScriptPath { get; private set; }
    public string PythonExecutablePath { get; private set; }
    public string LogFilePath { get; private set; }
    public bool HasLicenseFile => File.Exists(LicenseFilePath);
    public string LicenseFilePath { get; set; }
    public string SettingsFilePath { get; set; }

    public SetupToolFilesystem()
    {
        // The install directory is taken from the assembly's own location; the scripts and
        // settings file are expected there.
        var currentPath = Path.GetDirectoryName(typeof(SetupToolFilesystem).Assembly.Location);
        var dataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Fenrevel\\WSS Setup Tool");
        Directory.CreateDirectory(dataDir);
        SnapPythonScriptPath = Path.Combine(dataDir, "snapCom.py");
        // The copy overwrites every time, so the data folder always holds the scripts from the
        // current install. It throws if either source script is missing.
        File.Copy(Path.Combine(currentPath, "snapCom.py"), SnapPythonScriptPath, true);
        File.Copy(Path.Combine(currentPath, "SpyUploader.py"), Path.Combine(dataDir, "SpyUploader.py"), true);
        LogFilePath = Path.Combine(dataDir, "log.txt");
        // LicenseFilePath is a directory, not a file, so HasLicenseFile checks File.Exists on a
        // folder path and is false whenever the path names that directory.
        LicenseFilePath = dataDir;
        SettingsFilePath = Path.Combine(currentPath, "appsettings.json");
        // PythonExecutablePath stays null when no Python path is found.
        if (PythonHelper.GetPythonPath() != null)
        {
            PythonExecutablePath = Path.Combine(PythonHelper.GetPythonPath(), "python.exe");
        }
    }

    /// <summary>
    /// A license is a file named exactly by the MAC address string inside the license directory.
    /// </summary>
    public bool HasLicenseForMac(string macAddress)
    {
        return File.Exists(Path.Combine(LicenseFilePath!, macAddress));
    }
}
