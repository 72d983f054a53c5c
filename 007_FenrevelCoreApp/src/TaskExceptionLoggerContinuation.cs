/*
 * Attaches fault-only continuations to tasks that log the first inner exception and then request
 * application exit. The extension methods return the original task, not the continuation, so
 * callers can still await or chain it.
 */
using System.Linq;
using System.Threading.Tasks;

namespace Fenrevel.Core.App;

public static class TaskExceptionLoggerContinuation
{
    public static void LogAndStop(Task faultedTask, IApplicationExit exiter)
    {
        if (faultedTask.Exception is not null)
        {
            // Only the first inner exception is logged, and any others are ignored.
            var exception = faultedTask.Exception.InnerExceptions.FirstOrDefault();
            // A cancelled task's TaskCanceledException is not a fault: nothing is done
            if (exception is not null && exception.GetType() != typeof(TaskCanceledException))
            {
                // Logging happens before exit so the fault is recorded before shutdown begins.
                TaskExceptionLogger.Log(exception);
                exiter.Exit();
            }
        }
    }

    public static Task WithLoggingAndStop(this Task task, IApplicationExit exiter)
    {
        task.ContinueWith(
            (t, _) => LogAndStop(t, exiter),
            null,
            TaskContinuationOptions.OnlyOnFaulted
        );
        return task;
    }

    /// <summary>
    /// This generic overload keeps the Task&lt;T&gt; type, so awaiting callers still get the result
    /// value.
    /// </summary>
    public static Task<T> WithLoggingAndStop<T>(this Task<T> task, IApplicationExit exiter)
    {
        task.ContinueWith(
            (t, _) => LogAndStop(t, exiter),
            null,
            TaskContinuationOptions.OnlyOnFaulted
        );
        return task;
    }
}
