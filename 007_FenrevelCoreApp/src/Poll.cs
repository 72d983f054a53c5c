/*
 * Runs an action on a long-running background task, waiting the given milliseconds before each
 * run. It stops when the action returns false or throws, or when the Poll is disposed. The Create
 * overloads adapt sync and async actions into one Task<bool> form, where true means continue.
 * Dispose cancels, waits for the loop, then disposes the task and token source.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Fenrevel.Core.App
{
    public sealed class Poll : IDisposable
    {
        private readonly Task<Task> _task;
        private readonly CancellationTokenSource _cancellation;

        private Poll(Task<Task> task, CancellationTokenSource cancellation)
        {
            _task = task;
            _cancellation = cancellation;
        }

        public void Dispose()
        {
            _cancellation.Cancel();
            Wait();
            _task?.Dispose();
            _cancellation?.Dispose();
        }

        public void Wait()
        {
            try
            {
                // Cancellation surfaces from the delay as OperationCanceledException and is
                // swallowed here. An exception thrown by the action is rethrown to the caller.
                _task.Unwrap().GetAwaiter().GetResult();
            }
            catch (OperationCanceledException)
            {
            }
        }

        public static Poll Create(Action action, int delay)
        {
            return Create(_ =>
            {
                action();
                return true;
            }, delay);
        }

        public static Poll Create(Func<CancellationToken, bool> action, int delay)
        {
            return CreateAwaitable(token => Task.FromResult(action(token)), delay);
        }

        public static Poll CreateAwaitable(Func<Task> action, int delay)
        {
            return CreateAwaitable(async token =>
            {
                await action();
                return true;
            }, delay);
        }

        public static Poll CreateAwaitable(Func<CancellationToken, Task<bool>> action, int delay)
        {
            var cancellation = new CancellationTokenSource();
            CancellationToken token = cancellation.Token;
            // StartNew with an async lambda returns a Task<Task> whose outer task ends at the
            // first await. Callers unwrap it to observe the whole loop.
            Task<Task> task = Task.Factory.StartNew(async () =>
            {
                while (!token.IsCancellationRequested)
                {
                    await Task.Delay(delay, token).ConfigureAwait(false);
                    if (token.IsCancellationRequested)
                    {
                        return;
                    }
                    if (!await action(token))
                    {
                        return;
                    }
                }
            }, token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
            // Faults are logged when they happen, even if Wait is never called.
            task.Unwrap().WithLoggingAsync();
            return new Poll(task, cancellation);
        }
    }
}
