/*
 * Code-behind for the launch window, which binds to a launch view model and watches Windows
 * device-change messages. Once the window handle exists, a hook is added to its message loop. When
 * a port-type device arrives, the hook waits one second and then asks the view model, on the UI
 * thread, to check for the device again. The view model's Close event closes the window and shuts
 * the application down if no other window is open.
 */
using Fenrevel.SignaLink;
using Fenrevel.Wss.SetupTool.ViewModels;
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;

namespace Fenrevel.Wss.SetupTool.Features;

/// <summary>
/// Interaction logic for LaunchWindow.xaml
/// </summary>
internal sealed partial class LaunchWindow : Window
{
    /// <summary>
    /// Null if DataContext has been replaced with something that is not a LaunchViewModel.
    /// </summary>
    private LaunchViewModel ViewModel => DataContext as LaunchViewModel;

    /// <summary>
    /// Win32 constants compared against WM_DEVICECHANGE messages; their values are fixed by the
    /// Windows API.
    /// </summary>
    private class Win32Wrapper
    {
        public const int WM_DEVICECHANGE = 0x0219;

        public enum DBTDEVICE : uint
        {
            DBT_DEVICEARRIVAL = 0x8000,
            DBT_DEVICEREMOVECOMPLETE = 0x8004
        }

        public enum DBTDEVTYP : uint
        {
            DBT_DEVTYP_OEM = 0x00000000,
            DBT_DEVTYP_DEVNODE = 0x00000001,
            DBT_DEVTYP_VOLUME = 0x00000002,
            DBT_DEVTYP_PORT = 0x00000003,
            DBT_DEVTYP_NET = 0x00000004,
            DBT_DEVTYP_DEVICEINTERFACE = 0x00000005,
            DBT_DEVTYP_HANDLE = 0x00000006
        }
    }

    public LaunchWindow(LaunchViewModel vm)
    {
        InitializeComponent();
        DataContext = vm;
        // The HWND does not exist until SourceInitialized, so the message hook cannot be added in
        // the constructor.
        SourceInitialized += (sender, args) => HookWndProc();
        vm.Close += (sender, args) =>
        {
            Close();
            // A window closed in the handler above has already left Application.Current.Windows,
            // so a count of zero means this was the last open window.
            if (Application.Current.Windows.Count == 0)
            {
                Application.Current.Shutdown();
            }
        };
    }

    private void HookWndProc()
    {
        HwndSource source = HwndSource.FromHwnd(new WindowInteropHelper(this).Handle);
        source.AddHook(ProcessWindowsMessage);
    }

    /// <summary>
    /// Only WM_DEVICECHANGE is inspected, and the return value is always zero. For device arrival
    /// and removal, handled is set to true so WPF does not process the message further.
    /// </summary>
    public IntPtr ProcessWindowsMessage(IntPtr hwnd, int Msg, IntPtr WParam, IntPtr LParam, ref bool handled)
    {
        if (Msg == Win32Wrapper.WM_DEVICECHANGE)
        {
            switch ((int)WParam)
            {
                case (int)Win32Wrapper.DBTDEVICE.DBT_DEVICEARRIVAL:
                    // Offset 4 reads the device-type field of the broadcast header that LParam
                    // points to, so only serial-port arrivals trigger the check.
                    if (Marshal.ReadInt32(LParam, 4) == (int)Win32Wrapper.DBTDEVTYP.DBT_DEVTYP_PORT)
                    {
                        handled = true;
                        // The one-second delay runs off the UI thread, so the view model call is
                        // marshalled back through the dispatcher.
                        Task.Delay(1000).ContinueWith((t) =>
                        {
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                ViewModel.CheckForSnapStick();
                            });
                        });
                    }
                    break;
                case (int)Win32Wrapper.DBTDEVICE.DBT_DEVICEREMOVECOMPLETE:
                    {
                        handled = true;
                        Marshal.ReadInt32(LParam, 4);
                    }
                    break;
            }
        }
        return IntPtr.Zero;
    }
}
