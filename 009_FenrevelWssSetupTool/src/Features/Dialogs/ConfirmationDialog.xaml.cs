/*
 * Shows a title and message with a button set chosen the way a MessageBox chooses one, and reports
 * the choice through DialogResult and IsCancelled: Yes and OK give true, No gives false, and
 * Cancel leaves IsCancelled true with no result set.
 */
using System.Windows;

namespace Fenrevel.Wss.SetupTool.Features.Dialogs
{
    /// <summary>
    /// Interaction logic for ConfirmationDialog.xaml
    /// </summary>
    public partial class ConfirmationDialog : Window
    {
        /// <summary>
        /// Starts true, so any close that does not go through Yes, No or OK reads as cancelled.
        /// </summary>
        public bool IsCancelled { get; private set; } = true;

        public ConfirmationDialog(string title, string message, MessageBoxButton buttons)
        {
            this.InitializeComponent();

            this.Title = title;
            this.MessageTextBlock.Text = message;

            // Each case hides the buttons that don't belong to its set; of these cases only OK
            // sets a default button, so Enter presses OK there.
            switch (buttons)
            {
                case MessageBoxButton.OK:
                    OkButton.IsDefault = true;
                    CancelButton.Visibility = Visibility.Collapsed;
                    YesButton.Visibility = Visibility.Collapsed;
                    NoButton.Visibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNo:
                    OkButton.Visibility = Visibility.Collapsed;
                    CancelButton.Visibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.OKCancel:
                    YesButton.Visibility = Visibility.Collapsed;
                    NoButton.Visibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNoCancel:
                    OkButton.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        private void YesClick(object sender, RoutedEventArgs e)
        {
            this.IsCancelled = false;
            this.DialogResult = true;
            Close();
        }

        private void NoClick(object sender, RoutedEventArgs e)
        {
            this.IsCancelled = false;
            this.DialogResult = false;
            Close();
        }

        /// <summary>
        /// Leaves DialogResult unset and IsCancelled true, which is how a caller tells Cancel apart
        /// from No.
        /// </summary>
        private void CancelClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void OkClick(object sender, RoutedEventArgs e)
        {
            this.IsCancelled = false;
            this.DialogResult = true;
            Close();
        }
    }
}
