/*
 * Starts, waits on and stops the executable at FullPath. Running state comes from processes whose
 * name equals the file name without extension, so a same-named process started from another path
 * also counts as running and can be stopped.
 */
using System.Diagnostics;
using System.Linq;


namespace Fenrevel.Core.Files
{
    public sealed class ExecutableFile : FileSystemFile, IExecutableFile
    {
        public ExecutableFile(string path)
            : base(path)
        {
        }

        public bool IsRunning => GetRunningProcess() != null;

        public static void Run(ProcessStartInfo info) => Process.Start(info);

        public void Stop()
        {
            var process = GetRunningProcess();

            process?.Kill();
        }

        public void Run(string parameters)
        {
            var info = new ProcessStartInfo(FullPath, parameters) { UseShellExecute = true };
            Run(info);
        }

        public void RunAndWaitForExit(string parameters)
        {
            // If a process with this name is already running, it is shown and waited on instead of
            // starting a new one, and the parameters are not used.
            if (IsRunning)
            {
                var runningProcess = GetRunningProcess();
                runningProcess?.Show();
                runningProcess?.WaitForExit();
            }
            else
            {
                var process = Process.Start(FullPath, parameters);
                process?.WaitForExit();
            }
        }

        public bool RunAsAdmin(string parameters)
        {
            var info = new ProcessStartInfo
            {
                FileName = FullPath,
                Arguments = parameters,
                Verb = "runas",
                UseShellExecute = true
            };

            // The runas verb with shell execute asks for elevation; true means the process started
            // and exited with code 0, and a refused prompt makes Process.Start throw, which gives
            // false.
            return RunAndWaitForExit(info);
        }

        public bool RunAndWaitForExit(ProcessStartInfo info)
        {
            if (info == null)
            {
                return false;
            }

            // FileName and WorkingDirectory set by the caller are overwritten, so the info runs
            // this file from its own directory.
            info.FileName = FullPath;
            info.WorkingDirectory = Directory;

            try
            {
                var process = Process.Start(info);
                process?.WaitForExit();
                return (process != null && process.ExitCode == 0);
            }
            catch
            {
                return false;
            }
        }

        private Process GetRunningProcess() => Process.GetProcessesByName(NameNoExtension)
                                                      .FirstOrDefault();
    }
}
