/*
 * A mouse behavior attached to an element, such as a custom title bar, that drags its window.
 * Double-clicking toggles between maximized and normal. Pressing on a maximized window sets a
 * flag, and the first mouse move with the button still down restores the window under the cursor
 * and continues the drag. Releasing the button clears the flag.
 */
using Microsoft.Xaml.Behaviors;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Fenrevel.Wss.SetupTool.Features.Shared;

internal class DragWindowResizable : Behavior<FrameworkElement>
{
    private bool _snap;

    protected override void OnAttached()
    {
        AssociatedObject.MouseLeftButtonDown += OnMouseDown;
        AssociatedObject.MouseLeftButtonUp += OnMouseUp;
        AssociatedObject.MouseMove += OnMouseMove;
    }

    protected override void OnDetaching()
    {
        AssociatedObject.MouseLeftButtonDown -= OnMouseDown;
        AssociatedObject.MouseLeftButtonUp -= OnMouseUp;
        AssociatedObject.MouseMove -= OnMouseMove;
    }

    /// <summary>
    /// Takes the first Window ancestor; First throws if the element is not inside a window.
    /// </summary>
    private Window GetWindow()
    {
        return AssociatedObject.GetAncestors().OfType<Window>().First();
    }

    private void OnMouseDown(object sender, MouseButtonEventArgs e)
    {
        var window = GetWindow();
        // The second click of a double-click only toggles the state and does not start a drag.
        if (e.ClickCount == 2)
        {
            window.WindowState = window.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
            return;
        }
        // The flag records that the press began on a maximized window, so the restore is delayed
        // until the mouse actually moves.
        if (window.WindowState == WindowState.Maximized)
        {
            _snap = true;
        }
        else
        {
            _snap = false;
        }
        // DragMove blocks until the button is released. On a maximized window it does not move
        // anything, which is why the move handler does the restore.
        window.DragMove();
    }

    private void OnMouseMove(object sender, MouseEventArgs e)
    {
        // The restore needs the button still down: DragMove throws without it, and a drag that
        // ended inside DragMove brings no button-up here to clear _snap.
        if (_snap && e.LeftButton == MouseButtonState.Pressed)
        {
            _snap = false;
            var window = GetWindow();
            var point = window.PointToScreen(e.MouseDevice.GetPosition(window));
            // Centers the restored width on the cursor. For example, with the cursor at screen X
            // 800 and a restore width of 600, Left becomes 500.
            window.Left = point.X - (window.RestoreBounds.Width * 0.5);
            window.Top = point.Y;
            window.WindowState = WindowState.Normal;
            window.DragMove();
        }
    }

    private void OnMouseUp(object sender, MouseButtonEventArgs e)
    {
        // Clears the flag so a plain click on a maximized window does not restore it on a later
        // mouse move.
        _snap = false;
    }
}
