/*
 * Carries the fixed details of one tree drag-and-drop: the dragged item, the target, the placement
 * relative to that target, and a flag for a drag that began outside.
 */
using System;

namespace Fenrevel.Wpf.Behaviors;

/// <summary>
/// Event arguments for the drag/drop events on the tree view behavior. Note that if you are dragging items
/// across applications then the drag source WILL NOT raise the proper DragEnter events for you. 
/// See http://msdn.microsoft.com/en-us/library/ms742936.aspx for more information.
/// </summary>
public sealed class TreeViewDragDropEventArgs : EventArgs {

    /// <summary>
    /// Initializes this argument class with the given source and destination, and how we are going to
    /// drop our item (above, below, or on top of it).
    /// </summary>
    public TreeViewDragDropEventArgs(object? source,
                                     object? destination,
                                     TreeViewDropPlacement placement,
                                     bool isExternal) {

        // Every value is set only here; the properties have no setters, so handlers can read them
        // but not change them.
        Source = source;
        Destination = destination;
        Placement = placement;
        IsExternal = isExternal;
    }

    /// <summary>
    /// Both ends may be null and are typed only as object, so a handler must check and cast them
    /// before use.
    /// </summary>
    public object? Source { get; }
    public object? Destination { get; }
    public TreeViewDropPlacement Placement { get; }
    public bool IsExternal { get; }
}
