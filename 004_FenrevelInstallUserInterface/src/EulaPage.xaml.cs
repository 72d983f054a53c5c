/*
 * Code-behind for the license text view; once loaded, it copies the bound view model's EulaContent
 * into EulaTextBox.
 */
using System.Windows;
using System.Windows.Controls;

namespace Fenrevel.Install.UserInterface
{
    // ReSharper disable once UnusedMember.Global
    internal sealed partial class EulaPage : UserControl
    {
        public EulaPage()
        {
            InitializeComponent();
            Loaded += (sender, e) => EulaTextBox.Text = ((EulaPageViewModel)DataContext).EulaContent;
        }
    }
}
