// Stand-in for the members of the WixSharp and WixSharp.bin packages (not served) that 004 uses:
// the Platform of an MSI and GenericSetup, which runs an MSI's install. It hands the install to
// Windows' msiexec and does no MSI work of its own.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace WixSharp
{
    public enum Platform
    {
        x86,
        x64
    }
}

namespace WixSharp.UI
{
    /// <summary>
    /// Runs the install of one MSI file and reports its state; changes are raised through
    /// InUiThread.
    /// </summary>
    public class GenericSetup : INotifyPropertyChanged
    {
        private readonly string msiFile;
        private readonly bool enableLogging;
        private bool isRunning;
        private string errorStatus;

        public GenericSetup(string msiFile, bool enableLoging = true)
        {
            this.msiFile = msiFile;
            enableLogging = enableLoging;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs an action on the thread that shows the setup's state.
        /// </summary>
        public Action<Action> InUiThread { get; set; } = action => action();

        public bool IsRunning
        {
            get => isRunning;
            private set => Set(ref isRunning, value, nameof(IsRunning));
        }

        /// <summary>
        /// The install's outcome once it has ended: "Success", else what failed.
        /// </summary>
        public string ErrorStatus
        {
            get => errorStatus;
            private set => Set(ref errorStatus, value, nameof(ErrorStatus));
        }

        private string LogFile => Path.ChangeExtension(msiFile, ".log");

        /// <summary>
        /// Installs the MSI without msiexec's own user interface.
        /// </summary>
        public void StartInstall(string msiParams = null)
        {
            IsRunning = true;
            var arguments = $"/i \"{msiFile}\" /qn {msiParams}" + (enableLogging ? $" /l*v \"{LogFile}\"" : "");
            Task.Run(() =>
            {
                try
                {
                    using var process = Process.Start("msiexec.exe", arguments);
                    process.WaitForExit();
                    // msiexec ends with 0 on success and 3010 when a restart is due.
                    ErrorStatus = process.ExitCode == 0 || process.ExitCode == 3010 ? "Success" : $"msiexec exit code {process.ExitCode}";
                }
                catch (Exception e)
                {
                    ErrorStatus = e.Message;
                }
                IsRunning = false;
            });
        }

        private void Set<T>(ref T field, T value, string name)
        {
            field = value;
            InUiThread(() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name)));
        }
    }
}
