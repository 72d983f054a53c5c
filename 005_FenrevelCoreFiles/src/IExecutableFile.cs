/*
 * Running, waiting on, elevating and stopping an executable, as implemented by ExecutableFile.
 */
using System.Diagnostics;

namespace Fenrevel.Core.Files
{
    public interface IExecutableFile
    {
        bool IsRunning { get; }
        
        void Stop();

        void Run(string parameters);

        void RunAndWaitForExit(string parameters);

        bool RunAsAdmin(string parameters);

        bool RunAndWaitForExit(ProcessStartInfo info);
    }
}
