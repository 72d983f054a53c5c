/*
 * Writes exceptions and messages as error entries with event id 1000 to the Windows Application
 * event log, creating the handle lazily. On other platforms nothing is written. The WithLogging
 * extensions log a task's first inner exception only when it faults. WithLoggingAndStop also calls
 * Exit unless that exception is a TaskCanceledException. Each extension returns its task for
 * chaining.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Fenrevel.Core.App
{
    public static class TaskExceptionLogger
    {
        /// <summary>
        /// Stays null on non-Windows platforms, so every write is skipped there.
        /// </summary>
        private static System.Diagnostics.EventLog _eventLog;

        public static void Log(Task faultedTask)
        {
            // Only the first inner exception of the task's AggregateException is logged, and a
            // task without an exception logs nothing.
            Log(faultedTask.Exception?.InnerExceptions.FirstOrDefault());
        }

        public static void Log(Exception e)
        {
            if (e != null)
            {
                if (_eventLog == null && RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    _eventLog = new System.Diagnostics.EventLog("Application")
                    {
                        Source = "Application Error"
                    };
                }
                _eventLog?.WriteEntry(e.ToString(), System.Diagnostics.EventLogEntryType.Error, 1000);
            }
        }

        public static void Log(string message)
        {
            if (_eventLog == null && RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                _eventLog = new System.Diagnostics.EventLog("Application")
                {
                    Source = "Application Error"
                };
            }
            _eventLog?.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 1000);
        }

        public static Task WithLoggingAsync(this Task task)
        {
            task.ContinueWith(Log, TaskContinuationOptions.OnlyOnFaulted);
            return task;
        }

        public static Task<T> WithLoggingAsync<T>(this Task<T> task)
        {
            task.ContinueWith(Log, TaskContinuationOptions.OnlyOnFaulted);
            return task;
        }

        public static void LogAndStop(Task faultedTask, IApplicationExit exiter)
        {
            Exception? exception = faultedTask.Exception?.InnerExceptions.FirstOrDefault();
            // The exact type is compared, so an OperationCanceledException that is not a
            // TaskCanceledException still logs and exits.
            if (exception != null && exception.GetType() != typeof(TaskCanceledException))
            {
                Log(exception);
                exiter.Exit();
            }
        }

        public static Task WithLoggingAndStop(this Task task, IApplicationExit exiter)
        {
            task.ContinueWith((t, _) =>
            {
                LogAndStop(t, exiter);
            }, null, TaskContinuationOptions.OnlyOnFaulted);
            return task;
        }

        public static Task<T> WithLoggingAndStop<T>(this Task<T> task, IApplicationExit exiter)
        {
            task.ContinueWith((t, _) =>
            {
                LogAndStop(t, exiter);
            }, null, TaskContinuationOptions.OnlyOnFaulted);
            return task;
        }
    }
}
