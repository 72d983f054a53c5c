/*
 * Wraps an action as an IDisposable. Dispose runs the action and then clears it, so a later
 * Dispose does nothing. Empty returns a new no-op instance on each access.
 */
using System;

namespace Fenrevel.Core.App
{
    public sealed class Disposable : IDisposable
    {
        private Disposable(Action disposeAction)
        {
            DisposeAction = disposeAction;
        }

        private Action? DisposeAction { get; set; }

        public static IDisposable Empty => new Disposable(() => { });

        public static IDisposable Create(Action disposeAction)
        {
            return new Disposable(disposeAction);
        }

        public void Dispose()
        {
            DisposeAction?.Invoke();
            DisposeAction = null;
        }
    }
}
