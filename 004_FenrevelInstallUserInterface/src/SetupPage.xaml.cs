/*
 * Code-behind for the setup view; it only loads its markup.
 */
using System.Windows.Controls;

namespace Fenrevel.Install.UserInterface
{
    public partial class SetupPage : UserControl
    {
        public SetupPage()
        {
            InitializeComponent();
        }
    }
}
