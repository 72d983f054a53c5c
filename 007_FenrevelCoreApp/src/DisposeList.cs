using System;

namespace Fenrevel.Core.App
{
    /// <summary>
    /// List of Action objects to dispose. Implements the <see cref="ActionList" />
    /// </summary>
    /// <seealso cref="ActionList" />
    public sealed class DisposeList : ActionList, IDisposable
    {
        /// <summary>
        /// Adds the specified disposable.
        /// </summary>
        /// <param name="disposable">The disposable.</param>
        public void Add(IDisposable disposable)
        {
            Add(disposable.Dispose);
        }

        /// <summary>
        /// Invokes all.
        /// </summary>
        public override void InvokeAll()
        {
            // Reversing makes disposal run last-added first, so later resources that depend on
            // earlier ones go away before them.
            Reverse();
            base.InvokeAll();
        }

        /// <summary>
        /// Disposing invokes everything and empties the list, so a second Dispose does nothing
        /// unless items were added in between.
        /// </summary>
        public void Dispose()
        {
            InvokeAll();
        }
    }
}
