using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace System.Windows;

/// <summary>
/// Walks the element trees of WPF objects.
/// </summary>
public static class DependencyObjectExtensions
{
    /// <summary>
    /// The parents of an element, nearest first: the visual parent, or the logical one where there
    /// is none.
    /// </summary>
    public static IEnumerable<DependencyObject> GetAncestors(this DependencyObject element)
    {
        for (var parent = GetParent(element); parent != null; parent = GetParent(parent))
        {
            yield return parent;
        }
    }

    /// <summary>
    /// Every element below this one in the visual tree, depth first.
    /// </summary>
    public static IEnumerable<DependencyObject> GetDescendents(this DependencyObject element)
    {
        for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
        {
            var child = VisualTreeHelper.GetChild(element, i);
            yield return child;
            foreach (var descendent in child.GetDescendents())
            {
                yield return descendent;
            }
        }
    }

    /// <summary>
    /// The application's active window, else its main window; never the window itself.
    /// </summary>
    public static Window GetDefaultOwner(this Window window)
    {
        var windows = Application.Current?.Windows.OfType<Window>().Where(w => w != window && w.IsVisible).ToList() ?? new List<Window>();
        return windows.FirstOrDefault(w => w.IsActive) ?? windows.FirstOrDefault(w => w == Application.Current.MainWindow);
    }

    private static DependencyObject GetParent(DependencyObject element)
    {
        return (element is Visual ? VisualTreeHelper.GetParent(element) : null) ?? LogicalTreeHelper.GetParent(element);
    }
}
