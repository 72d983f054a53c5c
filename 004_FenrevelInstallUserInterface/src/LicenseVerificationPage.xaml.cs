/*
 * Code-behind for the license verification view; it only loads its markup.
 */
using System.Windows.Controls;

namespace Fenrevel.Install.UserInterface
{
    public partial class LicenseVerificationPage : UserControl
    {
        public LicenseVerificationPage()
        {
            InitializeComponent();
        }
    }
}
