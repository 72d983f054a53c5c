/*
 * Base adorner that hosts one framework element as its only visual child and measures and arranges
 * it over the adorned element. The constructor picks the adorner layer of the content of the first
 * Window that GetAncestors yields for the element, or of the element itself when none is found.
 * Derived classes assign Control and add themselves to Layer, and Dispose removes the adorner from
 * that layer.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Fenrevel.Wpf.Controls;

/// <summary>An adorner that renders a framework element control, derived by the inheriting class.</summary>
/// <typeparam name="TControl">The type of framework element to adorn.</typeparam>
internal class ControlAdorner<TControl>: Adorner, IDisposable where TControl: FrameworkElement {
	protected ControlAdorner(UIElement element): base(element) {
		Visual adornerTarget = element.GetAncestors().OfType<Window>().FirstOrDefault()?.Content as Visual ?? element;
		Layer = AdornerLayer.GetAdornerLayer(adornerTarget);
	}

	protected TControl Control { get; set; }

	protected AdornerLayer? Layer { get; set; }

	protected override int VisualChildrenCount => 1;

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Layer is null when no adorner layer was found, so disposing then does nothing.
	/// </summary>
	protected virtual void Dispose(bool disposing) => Layer?.Remove(this);

	protected override Visual GetVisualChild(int index) => Control;

	protected override Size MeasureOverride(Size constraint) {
		Control.Measure(constraint);
		return Control.DesiredSize;
	}

	protected override Size ArrangeOverride(Size finalSize) {
		Control.Arrange(new Rect(finalSize));
		return finalSize;
	}
}
