/*
 * Hosts the firmware upgrade view: it binds to an UpgradeViewModel, closes when that model raises
 * CloseConfiguration, opens hyperlinks through the shell, and when the bound command runs, hands
 * one file path from the clipboard to the model.
 */
using Fenrevel.Wss.SetupTool.ViewModels;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Navigation;

namespace Fenrevel.Wss.SetupTool.Features.Firmware
{
    /// <summary>
    /// Interaction logic for UpgradeWindow.xaml
    /// </summary>
    internal sealed partial class UpgradeWindow : Window
    {
        public UpgradeWindow(UpgradeViewModel vm)
        {
            this.InitializeComponent();
            this.DataContext = vm;

            vm.CloseConfiguration += (sender, args) =>
            {
                Close();
            };
        }

        void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // UseShellExecute lets the OS open the link with its default handler; without it, .NET
            // Core would treat the URI as an executable path.
            Process.Start(new ProcessStartInfo(e.Uri.ToString()) { UseShellExecute = true });
        }

        void CommandBinding_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            IDataObject iData = Clipboard.GetDataObject();

            if (iData.GetDataPresent(DataFormats.FileDrop))
            {
                string[] dataArray = (string[])iData.GetData(DataFormats.FileDrop);
                // Only a single existing file is passed on; several files or a missing path do
                // nothing.
                if (dataArray.Length == 1)
                {
                    var fileName = dataArray[0];
                    if (File.Exists(fileName))
                    {
                        ((UpgradeViewModel)this.DataContext).OnFileSelected(fileName);
                    }
                }
            }
        }
    }
}
