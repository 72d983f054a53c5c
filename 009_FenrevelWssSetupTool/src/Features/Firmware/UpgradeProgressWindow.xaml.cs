/*
 * Code-behind for the firmware upgrade progress window, which binds to an upgrade view model and
 * closes when that view model raises its close-progress event.
 */
using Fenrevel.Wss.SetupTool.ViewModels;
using System.Windows;

namespace Fenrevel.Wss.SetupTool.Features.Firmware;

/// <summary>
/// Interaction logic for UpgradeProgressWindow.xaml
/// </summary>
internal sealed partial class UpgradeProgressWindow : Window
{
    public UpgradeProgressWindow(UpgradeViewModel vm)
    {
        InitializeComponent();
        DataContext = vm;
        // The view model decides when progress is done, because the window has no close logic of
        // its own.
        vm.CloseProgress += (sender, args) =>
        {
            Close();
        };
    }
}
