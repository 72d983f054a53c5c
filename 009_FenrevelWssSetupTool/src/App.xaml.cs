using Fenrevel.SignaLink;
using Fenrevel.Wss.SetupTool.Features;
using Fenrevel.Wss.SetupTool.Features.Shared;
using System.Windows;

namespace Fenrevel.Wss.SetupTool;

/// <summary>
/// Creates the filesystem, the log, the link to the stick and the window service, and opens the
/// launch window; the link is disposed when the application exits.
/// </summary>
public partial class App : Application
{
    private PythonCommunicator _communicator;

    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);
        var filesystem = new SetupToolFilesystem();
        var logger = new EventLogger(filesystem);
        _communicator = new PythonCommunicator(filesystem, logger);
        new WindowService(filesystem, _communicator, logger).StartLaunchWindow();
    }

    protected override void OnExit(ExitEventArgs e)
    {
        _communicator?.Dispose();
        base.OnExit(e);
    }
}
