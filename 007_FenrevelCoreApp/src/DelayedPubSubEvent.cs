/*
 * Payload event that queues every Publish call until Enable is called. Enable then delivers the
 * queued payloads in order, and later payloads go straight to subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenrevel.Core.App
{
    public class DelayedPubSubEvent<TPayload> : PubSubEvent<TPayload>
    {
        private readonly List<TPayload> _queue = new List<TPayload>();
        private bool _isEnabled;

        protected override void Publish(object subscription, object? argument)
        {
            ((Action<TPayload>)subscription).Invoke((TPayload)argument);
        }

        public void Enable()
        {
            List<TPayload> items;
            lock (_queue)
            {
                _isEnabled = true;
                items = _queue.ToList();
                _queue.Clear();
            }
            items.Cast<object>().ForEach(InternalPublish);
        }

        public override void Publish(TPayload payload)
        {
            if (!_isEnabled)
            {
                lock (_queue)
                {
                    // The unlocked check keeps the enabled path free of the lock. The repeat
                    // inside the lock stops a payload from being queued after Enable has already
                    // drained the queue.
                    if (!_isEnabled)
                    {
                        _queue.Add(payload);
                        return;
                    }
                }
            }
            InternalPublish(payload);
        }
    }
}
