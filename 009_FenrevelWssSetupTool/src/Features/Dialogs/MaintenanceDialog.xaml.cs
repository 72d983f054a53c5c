using System.Windows;

namespace Fenrevel.Wss.SetupTool.Features.Dialogs
{
    /// <summary>
    /// Interaction logic for MaintenanceDialog.xaml
    /// </summary>
    public partial class MaintenanceDialog : Window
    {
        /// <summary>
        /// No logic of its own; everything comes from the XAML.
        /// </summary>
        public MaintenanceDialog()
        {
            this.InitializeComponent();
        }
    }
}
