using System;
using System.Windows;
using System.Windows.Input;

namespace Fenrevel.Wss.SetupTool.Features.Dialogs
{
    /// <summary>
    /// Interaction logic for AddRepeaterDialog.xaml
    /// </summary>
    public partial class AddRepeaterDialog : Window
    {
        public string MacAddress { get; set; }

        public Func<string, bool> Filter { get; set; }

        public AddRepeaterDialog()
        {
            this.InitializeComponent();

            this.MacTextBox.Focus();
            // Enter is consumed here and runs the same path as clicking OK, after moving focus to
            // OK.
            this.MacTextBox.PreviewKeyDown += (sender, e) =>
            {
                if (e.Key == Key.Enter)
                {
                    e.Handled = true;
                    this.OkButton.Focus();
                    Application.Current.Dispatcher.Invoke(() => OkClick(this, e));
                }

            };
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            // Null tells the caller the dialog was cancelled.
            this.MacAddress = null;
            Close();
        }

        private void OkClick(object sender, RoutedEventArgs e)
        {
            // With no Filter any text is accepted. When Filter returns false the dialog stays
            // open and MacAddress is not set, so closing it then reads as cancelled.
            if (Filter?.Invoke(this.MacTextBox.Text) ?? true)
            {
                this.MacAddress = this.MacTextBox.Text;
                Close();
            }
        }
    }
}
