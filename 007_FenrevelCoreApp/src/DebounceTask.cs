using System;
using System.Threading;
using System.Threading.Tasks;

namespace Fenrevel.Core.App
{
    public sealed class DebounceTask
    {
        private readonly object _lock = new object();

        public DebounceTask(int delay) => DelayTime = delay;

        private int DelayTime { get; }

        private Task? Task { get; set; }

        private CancellationTokenSource? TokenSource { get; set; }

        public void Delay(Action action) => Delay(_ => action());

        public void Delay(Action<CancellationToken> action)
        {
            lock (_lock)
            {
                // Monitor locks are reentrant, so Cancel can take the same lock while Delay holds
                // it.
                Cancel();

                TokenSource = new CancellationTokenSource();
                // The continuation shares the token, so cancelling during the delay skips the
                // action.
                Task = System.Threading.Tasks.Task.Delay(DelayTime, TokenSource.Token)
                    .ContinueWith(_ => action(TokenSource.Token), TokenSource.Token);
            }
        }

        public void Cancel()
        {
            lock (_lock)
            {
                TokenSource?.Cancel();
                try
                {
                    // Blocks until an already running action returns, so an old action never
                    // overlaps the next one. A pending wait that was cancelled, or an action that
                    // failed, throws here and is ignored below.
                    Task?.Wait();
                }
                catch (AggregateException) when (Task != null && (Task.IsCanceled || Task.IsFaulted))
                {
                }
                TokenSource?.Dispose();
                TokenSource = null;
            }
        }
    }
}
