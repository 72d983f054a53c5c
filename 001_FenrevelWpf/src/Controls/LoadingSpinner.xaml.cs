/*
 * The code-behind only loads the control's XAML-defined content.
 */
using System.Windows.Controls;

namespace Fenrevel.Wpf.Controls;

public partial class LoadingSpinner: UserControl {
	public LoadingSpinner() => InitializeComponent();
}
