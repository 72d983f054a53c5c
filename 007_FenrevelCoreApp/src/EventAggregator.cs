/*
 * Hands out one shared event object per event type. It creates the object with its parameterless
 * constructor on first request and returns that same object afterwards.
 */
using System;
using System.Collections.Generic;

namespace Fenrevel.Core.App
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public sealed class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            // The lock makes lookup and insert atomic, so concurrent first requests still share
            // one instance.
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(TEventType), out EventBase? eventBase))
                {
                    eventBase = new TEventType();
                    _events[typeof(TEventType)] = eventBase;
                }
                return (TEventType)eventBase;
            }
        }
    }
}
