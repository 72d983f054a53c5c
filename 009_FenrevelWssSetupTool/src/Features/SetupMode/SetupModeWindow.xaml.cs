using Fenrevel.Wss.SetupTool.ViewModels;
using System.Windows;

namespace Fenrevel.Wss.SetupTool.Features.SetupMode;

/// <summary>
/// Interaction logic for SetupModeWindow.xaml
/// </summary>
internal sealed partial class SetupModeWindow : Window
{
    /// <summary>
    /// The view model raises Close on exit from setup mode, including the 30-minute timeout.
    /// </summary>
    public SetupModeWindow(SetupModeViewModel vm)
    {
        InitializeComponent();
        DataContext = vm;
        vm.Close += (sender, args) =>
        {
            Close();
        };
    }
}
