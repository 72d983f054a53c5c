/*
 * Code-behind for the requirements view; it only loads its markup.
 */
using System.Windows.Controls;

namespace Fenrevel.Install.UserInterface
{
    public partial class RequirementsPage : UserControl
    {
        public RequirementsPage()
        {
            InitializeComponent();
        }
    }
}
