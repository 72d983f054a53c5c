/*
 * Lock runs a callback while holding a monitor on the wrapped object, unless it is already
 * disposed. In that case it skips the callback and returns default(T). Dispose takes the same
 * monitor, so it waits for a running callback first.
 */
using System;

namespace Fenrevel.Core.App
{
    public sealed class DisposableLock : IDisposable
    {
        private readonly IDisposable _disposable;
        private bool _isDisposed;

        public DisposableLock(IDisposable disposable)
        {
            _disposable = disposable;
        }

        public T Lock<T>(Func<T> func)
        {
            lock (_disposable)
            {
                if (!_isDisposed)
                {
                    return func.Invoke();
                }
            }
            return default(T);
        }

        public void Lock(Action action)
        {
            Lock(() =>
            {
                action();
                return 0;
            });
        }

        public void Dispose()
        {
            Lock(() =>
            {
                _isDisposed = true;
                _disposable.Dispose();
            });
        }
    }
}
