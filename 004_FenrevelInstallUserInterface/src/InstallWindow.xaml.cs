using System.Windows;

namespace Fenrevel.Install.UserInterface
{
    /// <summary>
    /// The installer's window: the current page and the buttons that move between the pages.
    /// </summary>
    public partial class InstallWindow : Window
    {
        public InstallWindow(InstallViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
