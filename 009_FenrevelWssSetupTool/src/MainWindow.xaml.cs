using Fenrevel.Wss.SetupTool.Features.Shared;
using Fenrevel.Wss.SetupTool.ViewModels;
using System.Windows;

namespace Fenrevel.Wss.SetupTool;

/// <summary>
/// Interaction logic for MainWindow.xaml
/// </summary>
internal sealed partial class MainWindow : Window
{
    public MainWindow(MainViewModel vm)
    {
        InitializeComponent();
        DataContext = vm;
        SourceInitialized += (sender, args) => this.CompatibilityMaximizedNoneWindow();
        vm.Close += (sender, args) => Close();
        // The link to the stick stops only when no other window (e.g. a restarted launch window)
        // is still open.
        Closing += (sender, args) =>
        {
            if (Application.Current.Windows.Count == 1)
            {
                vm.StopCommunicator();
            }
        };
        Closed += (sender, args) => vm.Dispose();
    }
}
