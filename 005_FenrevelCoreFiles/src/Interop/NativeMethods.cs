/*
 * Declares the Win32 shell and window calls used elsewhere and adds Process.Show. Show restores a
 * process's main window with ShowWindow and then brings it to the front with SetForegroundWindow.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace System.Interop.Windows
{
    public static class KnownFolder
    {
        public static readonly Guid Downloads = new Guid("374DE290-123F-4565-9164-39C4925E467B");
    }

    public static class NativeMethods
    {
        /// <summary>
        /// The ShowWindow command that returns a minimized or maximized window to its normal size
        /// and position.
        /// </summary>
        public const int SW_RESTORE = 9;

        /// <summary>
        /// Returns an HRESULT; on success ppszPath points to a string that the caller must free
        /// with CoTaskMemFree.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        public static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, IntPtr hToken, out IntPtr ppszPath);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}

namespace System.Diagnostics
{
    using System.Interop.Windows;

    public static class ProcessExtensions
    {
        /// <summary>
        /// Restores the process's main window and brings it to the front.
        /// </summary>
        public static void Show(this Process process)
        {
            // A process without a main window has a zero handle, and then nothing is done.
            if (process.MainWindowHandle != IntPtr.Zero)
            {
                NativeMethods.ShowWindow(process.MainWindowHandle, NativeMethods.SW_RESTORE);
                NativeMethods.SetForegroundWindow(process.MainWindowHandle);
            }
        }
    }
}
