/*
 * Overlays a ContentPresenter that ignores hit tests on an element, showing the element's data
 * context at its margin and current rendered size.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Fenrevel.Wpf.Controls;

internal sealed class ContentPresenterAdorner: ControlAdorner<ContentPresenter> {
	public ContentPresenterAdorner(FrameworkElement adornedElement): base(adornedElement) {
		Control = new ContentPresenter { IsHitTestVisible = false, Content = adornedElement.DataContext, Margin = adornedElement.Margin, Width = adornedElement.ActualWidth, Height = adornedElement.ActualHeight };
		Layer?.Add(this);
	}

	public void SetDataTemplate(DataTemplate template) {
		// Only a changed template triggers an update, which asks the adorner layer to refresh its
		// layout for the adorned element.
		if (Control.ContentTemplate != template) {
			Control.ContentTemplate = template;
			(Parent as AdornerLayer)?.Update(AdornedElement);
		}
	}
}
