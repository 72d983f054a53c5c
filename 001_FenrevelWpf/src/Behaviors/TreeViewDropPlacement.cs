namespace Fenrevel.Wpf.Behaviors;

/// <summary>
/// Where a dragged tree item is dropped: above, below, or on top of the target.
/// </summary>
public enum TreeViewDropPlacement {
    Above,
    Below,
    OnTop
}
