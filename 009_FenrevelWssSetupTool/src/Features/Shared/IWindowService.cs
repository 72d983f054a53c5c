using System;
using System.Windows;
using Fenrevel.Wss.SetupTool.ViewModels;

namespace Fenrevel.Wss.SetupTool.Features.Shared;

/// <summary>
/// The windows and dialogs that the view models open; WindowService shows them.
/// </summary>
internal interface IWindowService
{
    void StartLaunchWindow();
    void StartMainWindow();
    void ShowAnalyzer();
    void ShowScanner();
    void ShowDialog(string title, string message);
    bool PromptConfirm(string title, string message, MessageBoxButton buttons = MessageBoxButton.YesNo);
    string PromptAddRepeater(Func<string, bool> filter = null);
    string ShowOpenFileDialog(FileType filter);
    void ShowFirmwareUpgrade(BaseDevice device);
    void ShowFirmwareUpgradeProgress(UpgradeViewModel vm);
    void ShowSetupModeDialog(ReceiverDevice dev);
    void ShowEulaDialog();
}

/// <summary>
/// The firmware files that the open-file dialog offers, one per device model.
/// </summary>
internal enum FileType
{
    Wrxfirm,
    Wrfirm,
    Wtxfirm
}
