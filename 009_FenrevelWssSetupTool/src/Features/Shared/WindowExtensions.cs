/*
 * Win32 window helpers. A message hook makes a borderless window maximize to the work area of the
 * monitor it is on rather than the whole screen. A cached DPI reading gives zoom factors relative
 * to 96 DPI, and one helper gets the Window that owns a template element.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace Fenrevel.Wss.SetupTool.Features.Shared
{
    internal static class WindowExtensions
    {
        private const int WM_GETMINMAXINFO = 0x0024;

        private static int _minWidth;
        private static int _minHeight;

        [DllImport("user32")]
        private static extern bool GetMonitorInfo(IntPtr hMonitor, MONITORINFO lpmi);

        [DllImport("user32")]
        private static extern IntPtr MonitorFromWindow(IntPtr handle, int flags);

        /// <summary>
        /// 96 DPI is the Windows baseline that WPF device-independent units are based on.
        /// </summary>
        public static System.Drawing.PointF StandardDPI = new(96, 96);
        private static System.Drawing.PointF? currentDpi = null;
        public static float WidthZoom
        {
            get
            {
                // For example, a 144 DPI screen gives 144 / 96 = 1.5.
                return CurrentDPI.X / StandardDPI.X;
            }
        }
        public static float HeightZoom
        {
            get
            {
                return CurrentDPI.Y / StandardDPI.Y;
            }
        }
        /// <summary>
        /// Read once from the main window and cached in a static for the rest of the process, so a
        /// later DPI change or a move to another monitor is not picked up.
        /// </summary>
        public static System.Drawing.PointF CurrentDPI
        {
            get
            {
                if (currentDpi == null)
                {
                    WindowInteropHelper helper = new WindowInteropHelper(System.Windows.Application.Current.MainWindow);
                    System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(helper.Handle);
                    try
                    {
                        currentDpi = new(graphics.DpiX, graphics.DpiY);
                    }
                    catch
                    {
                        currentDpi = StandardDPI;
                    }
                    finally
                    {
                        graphics.Dispose();
                    }
                }
                return currentDpi.Value;
            }

        }

        /// <summary>
        /// Returns null if the argument is not a FrameworkElement or its templated parent is not a
        /// Window.
        /// </summary>
        public static Window GetWindowFromTemplate(this object templateFrameworkElement)
        {
            return (templateFrameworkElement as FrameworkElement).TemplatedParent as Window;
        }

        /// <summary>
        /// Call this after the window handle exists, for example from SourceInitialized. Before
        /// that, FromHwnd returns null and no hook is added.
        /// </summary>
        public static void CompatibilityMaximizedNoneWindow(this Window window)
        {
            WindowInteropHelper windowInterop = new WindowInteropHelper(window);
            _minHeight = (int)window.MinHeight;
            _minWidth = (int)window.MinWidth;
            var hwndSource = HwndSource.FromHwnd(windowInterop.Handle);
            if (hwndSource != null)
            {
                hwndSource.AddHook(CompatibilityMaximizedNoneWindowProc);
            }
        }

        /// <summary>
        /// Handles only WM_GETMINMAXINFO. It rewrites the maximized position and size in the
        /// caller's structure and leaves handled false so default processing continues.
        /// </summary>
        private static IntPtr CompatibilityMaximizedNoneWindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_GETMINMAXINFO)
            {
                MINMAXINFO mmi = (MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(MINMAXINFO));
                // Adjust the maximized size and position to fit the work area of the correct monitor
                int MONITOR_DEFAULTTONEAREST = 0x00000002;
                // Nearest-monitor lookup means a window straddling two monitors maximizes onto the
                // one it mostly covers.
                IntPtr monitor = MonitorFromWindow(hwnd, MONITOR_DEFAULTTONEAREST);

                if (monitor != IntPtr.Zero)
                {
                    MONITORINFO monitorInfo = new MONITORINFO();
                    GetMonitorInfo(monitor, monitorInfo);
                    RECT rcWorkArea = monitorInfo.rcWork;
                    RECT rcMonitorArea = monitorInfo.rcMonitor;
                    // Position is relative to the monitor, size is the work area. For example, a
                    // 1920x1080 monitor with a 40-pixel taskbar at the bottom gives work area
                    // 0,0,1920,1040, so the position is 0,0 and the size is 1920x1040.
                    mmi.ptMaxPosition.x = Math.Abs(rcWorkArea.left - rcMonitorArea.left);
                    mmi.ptMaxPosition.y = Math.Abs(rcWorkArea.top - rcMonitorArea.top);
                    mmi.ptMaxSize.x = Math.Abs(rcWorkArea.right - rcWorkArea.left);
                    mmi.ptMaxSize.y = Math.Abs(rcWorkArea.bottom - rcWorkArea.top);
                }

                // Writes the changed structure back into the caller's memory so Windows uses the
                // new values.
                Marshal.StructureToPtr(mmi, lParam, true);
                handled = false;
            }

            return (IntPtr)0;
        }

        /// <summary>
        /// cbSize must hold the structure's size before GetMonitorInfo is called; the field
        /// initializer sets it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 0x0004)]
        private class MONITORINFO
        {
            public int cbSize = Marshal.SizeOf(typeof(MONITORINFO));
            public RECT rcMonitor;
            public RECT rcWork;
            public int dwFlags;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct POINT
        {
            public int x;
            public int y;

            public POINT(int x, int y)
            {
                this.x = x;
                this.y = y;
            }
        }
        [StructLayout(LayoutKind.Sequential)]
        private struct MINMAXINFO
        {
            public POINT ptReserved;
            public POINT ptMaxSize;
            public POINT ptMaxPosition;
            public POINT ptMinTrackSize;
            public POINT ptMaxTrackSize;
        };

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
    }
}
