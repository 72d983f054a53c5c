/*
 * Shows the setup tool's licence, stored as an RTF resource, in a rich text box, and closes on
 * request.
 */
using Fenrevel.Wss.SetupTool.Properties;
using System.IO;
using System.Text;
using System.Windows;

namespace Fenrevel.Wss.SetupTool.Features.Dialogs
{
    /// <summary>
    /// Interaction logic for EulaDialog.xaml
    /// </summary>
    internal partial class EulaDialog : Window
    {
        public EulaDialog()
        {
            InitializeComponent();

            // The RTF is loaded once the window has loaded, through the box's selection; the
            // resource string is turned into bytes with Encoding.Default before parsing.
            this.Loaded += (sender, e) =>
            {
                this.RichTextBox.Selection.Load(new MemoryStream(Encoding.Default.GetBytes(Fenrevel.Wss.SetupTool.Properties.Resources.SetupToolEula)), DataFormats.Rtf);
            };
        }

        private void CloseClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
