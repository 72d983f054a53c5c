// The few lines an installer project writes: its own Application (whose assembly holds the
// embedded Resources/Setup.msi and whose version is the one installed), the requirements and
// pages, then the run. Windows only.
using System;
using System.Windows;
using Fenrevel.Install.UserInterface;
using Fenrevel.Install.UserInterface.Infrastructure;
using WixSharp;

namespace InstallerExample;

internal sealed class InstallerApp : Application, IApplicationProperties, IMsiProperties
{
    public string StaticId => "6C0D8E7A-0F4B-4C5E-9E1A-3B7D2F9A5C41";
    public string ProductName => "WSS Setup Tool";
    public Platform Platform => Platform.x64;

    [STAThread]
    public static void Main()
    {
        var app = new InstallerApp();
        ApplicationInstaller.CreateInstallerForApplication(app)
            .UseFenrevelDefaultWindowsDesktopRequirements()
            .RequireEula(@"{\rtf1\ansi The licence agreement of the product.\par}")
            .CreateProgramDataDirectory("Fenrevel")
            .LaunchApplicationAfterInstall(@"%ProgramFiles%\Fenrevel\WSS Setup Tool\Fenrevel.WssSetupTool.exe")
            .RunInstall(app, app);
    }
}
