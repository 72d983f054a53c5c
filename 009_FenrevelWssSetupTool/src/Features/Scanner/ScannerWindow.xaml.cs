using System.Windows;

namespace Fenrevel.Wss.SetupTool.Features.Scanner;

/// <summary>
/// Interaction logic for ScannerWindow.xaml
/// </summary>
internal sealed partial class ScannerWindow : Window
{
    public ScannerWindow(ScannerViewModel vm)
    {
        InitializeComponent();
        DataContext = vm;
    }
}
