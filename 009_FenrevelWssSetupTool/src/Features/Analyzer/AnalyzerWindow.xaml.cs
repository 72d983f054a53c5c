using System.Windows;

namespace Fenrevel.Wss.SetupTool.Features.Analyzer;

/// <summary>
/// Interaction logic for AnalyzerWindow.xaml
/// </summary>
internal sealed partial class AnalyzerWindow : Window
{
    public AnalyzerWindow(AnalyzerViewModel vm)
    {
        InitializeComponent();
        DataContext = vm;
    }
}
