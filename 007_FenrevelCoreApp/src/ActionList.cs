using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenrevel.Core.App
{
    /// <summary>
    /// List of Action objects. Implements the <see cref="System.Collections.Generic.List{System.Action}" />
    /// </summary>
    /// <seealso cref="System.Collections.Generic.List{System.Action}" />
    public class ActionList : List<Action>
    {
        /// <summary>
        /// Invokes all.
        /// </summary>
        public virtual void InvokeAll()
        {
            // Copy the list and clear it before invoking, so each action runs once and actions
            // added during invocation are kept for the next call.
            List<Action> actions = this.ToList();
            Clear();
            actions.ForEach(action => action.Invoke());
        }
    }
}
