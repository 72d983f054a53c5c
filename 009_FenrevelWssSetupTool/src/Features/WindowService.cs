/*
 * Creates and shows the tool's windows and dialogs, and gives view models a way to open UI without
 * referring to window types. It builds each view model from the shared filesystem, Python
 * communicator, logger and settings. Dialogs opened after StartMainWindow are owned by the main
 * window.
 */
using Fenrevel.SignaLink;
using Fenrevel.Wss.SetupTool.Features.Analyzer;
using Fenrevel.Wss.SetupTool.Features.Dialogs;
using Fenrevel.Wss.SetupTool.Features.Firmware;
using Fenrevel.Wss.SetupTool.Features.SetupMode;
using Fenrevel.Wss.SetupTool.Features.Shared;
using Fenrevel.Wss.SetupTool.ViewModels;
using System.Windows;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.IO;
using System.Threading;
using System;
using Fenrevel.Wss.SetupTool.Features.Scanner;

namespace Fenrevel.Wss.SetupTool.Features;

internal class WindowService : IWindowService
{
    private readonly SetupToolFilesystem _filesystem;
    private readonly PythonCommunicator _pythonCommunicator;
    private readonly ILogger _logger;
    private readonly AppSettings _settings;

    private LaunchViewModel _launchVM;
    private MainWindow _mainWindow;

    /// <summary>
    /// Builds an OpenFileDialog filter string of the form "description | pattern".
    /// </summary>
    private string GetFileFilter(FileType ft)
    {
        switch (ft)
        {
            case FileType.Wrxfirm:
                return "WRX-R Firmware (*.wrxrfirm) | *.wrxrfirm";
            case FileType.Wrfirm:
                return "WR Firmware (*.wrfirm) | *.wrfirm";
            case FileType.Wtxfirm:
            // Wtxfirm and any value not listed above both get the WTX-M filter.
            default:
                return "WTX-M Firmware (*.wtxmfirm) | *.wtxmfirm";
        }
    }

    public WindowService(SetupToolFilesystem filesystem, PythonCommunicator communicator, ILogger logger)
    {
        _filesystem = filesystem;
        _pythonCommunicator = communicator;
        _logger = logger;
        // Settings are read once at construction; a missing or malformed settings file makes
        // construction throw.
        _settings = JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(_filesystem.SettingsFilePath));
    }

    public void StartLaunchWindow()
    {
        // The launch view model is created once and reused if the launch window is opened again.
        if (_launchVM == null)
        {
            _launchVM = new LaunchViewModel(_filesystem, _logger, _pythonCommunicator, this);
        }
        var window = new LaunchWindow(_launchVM);
        window.Show();
    }

    public void StartMainWindow()
    {
        // Replacing _mainWindow changes the owner of every dialog opened afterward.
        _mainWindow = new MainWindow(new MainViewModel(_pythonCommunicator, _filesystem, this, _logger, _settings));
        _mainWindow.Show();
    }

    public void ShowAnalyzer()
    {
        // The view model is disposed only after the modal ShowDialog returns.
        using (var vm = new AnalyzerViewModel(_pythonCommunicator))
        {
            var window = new AnalyzerWindow(vm);
            window.Owner = _mainWindow;
            window.ShowDialog();
        }
    }

    public void ShowScanner()
    {
        using (var vm = new ScannerViewModel(_pythonCommunicator, _logger, this))
        {
            var window = new ScannerWindow(vm);
            window.Owner = _mainWindow;
            window.ShowDialog();
        }
    }

    public void ShowDialog(string title, string message)
    {
        // WPF windows need an STA thread, so calls from other threads are sent to the UI
        // dispatcher and run there synchronously.
        if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                ShowDialog(title, message);
            });
            return;
        }
        var dialog = new Features.Dialogs.ConfirmationDialog(title, message, MessageBoxButton.OK)
        {
            Owner = _mainWindow
        };
        dialog.ShowDialog();
    }

    public bool PromptConfirm(string title, string message, MessageBoxButton buttons = MessageBoxButton.YesNo)
    {
        var dialog = new Features.Dialogs.ConfirmationDialog(title, message, buttons)
        {
            Owner = _mainWindow
        };
        var result = dialog.ShowDialog();
        // A cancelled dialog counts as false even when ShowDialog returned true.
        if (dialog.IsCancelled)
        {
            return false;
        }
        // A null dialog result is treated as false.
        return result.GetValueOrDefault();
    }

    public string PromptAddRepeater(Func<string, bool> filter = null)
    {
        var dialog = new AddRepeaterDialog()
        {
            Owner = _mainWindow,
            Filter = filter
        };
        dialog.ShowDialog();
        // Returns whatever MAC address the dialog holds after closing, whether or not the user
        // confirmed.
        return dialog.MacAddress;
    }

    public string? ShowOpenFileDialog(FileType filter)
    {
        var dialog = new Microsoft.Win32.OpenFileDialog();
        dialog.Multiselect = false;
        dialog.Filter = GetFileFilter(filter);
        dialog.Title = "Select Firmware File";
        var result = dialog.ShowDialog();
        // Returns a path only if the user confirmed and the file exists; otherwise null.
        if (result.HasValue && result.Value && File.Exists(dialog.FileName))
        {
            return dialog.FileName;
        }
        return null;
    }

    public void ShowFirmwareUpgrade(BaseDevice device)
    {
        // The same service instance is passed in, so the upgrade view model can open the progress
        // window through ShowFirmwareUpgradeProgress.
        var vm = new UpgradeViewModel(_pythonCommunicator, this, _logger, device);
        var window = new UpgradeWindow(vm)
        {
            Owner = _mainWindow
        };
        window.ShowDialog();
    }

    public void ShowFirmwareUpgradeProgress(UpgradeViewModel vm)
    {
        var window = new UpgradeProgressWindow(vm)
        {
            Owner = _mainWindow
        };
        window.ShowDialog();
    }

    public void ShowSetupModeDialog(ReceiverDevice dev)
    {
        // Disposing the view model after the dialog returns stops its polling timers.
        using (var vm = new SetupModeViewModel(_pythonCommunicator, dev))
        {
            var window = new SetupModeWindow(vm);
            window.Owner = _mainWindow;
            window.ShowDialog();
        }
    }

    /// <summary>
    /// The EULA dialog is modal but has no owner, so it can be shown before the main window exists.
    /// </summary>
    public void ShowEulaDialog()
    {
        var window = new EulaDialog();
        window.ShowDialog();
    }
}
