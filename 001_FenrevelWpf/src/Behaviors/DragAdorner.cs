/*
 * Shows a templated copy of a dragged element's data context on top of that element, shifted by
 * the last position passed to Move.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Fenrevel.Wpf.Controls;

namespace Fenrevel.Wpf.Behaviors;

/// <summary>
/// Provides an adorner which is attached to another UI element and enables mouse tracking on it. The adorner's
/// position is set up using the Move() method.
/// </summary>
internal sealed class DragAdorner : ControlAdorner<ContentPresenter> {
    private Point _position;
    public DragAdorner(FrameworkElement element, DataTemplate template) : base(element) {

        // Hit testing is off so the preview does not take mouse or drop input meant for elements
        // beneath it.
        Control = new ContentPresenter {
            IsHitTestVisible = false,
            Content = element.DataContext,
            ContentTemplate = template
        };
        Layer?.Add(this);
    }

    public override GeneralTransform GetDesiredTransform(GeneralTransform transform) {

        GeneralTransformGroup result = new GeneralTransformGroup();
        // The base transform is applied first, then the offset; a null base becomes an empty
        // group.
        result.Children.Add(base.GetDesiredTransform(transform) ?? new GeneralTransformGroup());
        result.Children.Add(new TranslateTransform(_position.X, _position.Y));
        return result;
    }

    public void Move(Point position) {
        _position = position;
        if (Parent is AdornerLayer layer) {
            // Updating the layer makes it ask for GetDesiredTransform again, so Move at (40, 25)
            // redraws the preview 40 right and 25 down of its base placement.
            layer.Update(AdornedElement);
        }
    }
}
