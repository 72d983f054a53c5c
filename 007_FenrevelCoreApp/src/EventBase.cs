/*
 * Base for events that store subscriber callbacks as plain objects. Subclasses supply the typed
 * Publish that casts and invokes each one. Subscribing returns a disposable that removes the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenrevel.Core.App
{



    public abstract class EventBase
    {
        private readonly List<Object> _subscriptions = new List<object>();

        protected abstract void Publish(object subscription, object? argument);

        protected IDisposable InternalSubscribe(object action)
        {
            lock (_subscriptions)
            {
                _subscriptions.Add(action);
            }
            return Disposable.Create(() => InternalUnsubscribe(action));
        }

        protected void InternalPublish(object? argument)
        {
            List<Object> actions;
            lock (_subscriptions)
            {
                // Delivery iterates a snapshot taken under the lock. Callbacks therefore run
                // outside it and may subscribe or unsubscribe mid-delivery.
                actions = _subscriptions.ToList();
            }
            foreach (object action in actions)
            {
                Publish(action, argument);
            }
        }

        private void InternalUnsubscribe(object subscription)
        {
            lock (_subscriptions)
            {
                // Remove drops only the first matching entry, so a callback subscribed twice needs
                // both disposables disposed.
                _subscriptions.Remove(subscription);
            }
        }
    }
}
