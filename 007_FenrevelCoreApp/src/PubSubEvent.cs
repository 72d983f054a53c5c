using System;

namespace Fenrevel.Core.App
{
    /// <summary>
    /// PubSubEvent. Implements the <see cref="EventBase" />
    /// </summary>
    /// <seealso cref="EventBase" />
    public class PubSubEvent : EventBase
    {
        /// <summary>
        /// Subscriptions here are always parameterless Actions, so the argument is ignored.
        /// </summary>
        protected override void Publish(object subscription, object? argument)
        {
            ((Action)subscription).Invoke();
        }

        public IDisposable Subscribe(Action action)
        {
            return InternalSubscribe(action);
        }

        public virtual void Publish()
        {
            InternalPublish(null);
        }
    }

    /// <summary>
    /// PubSubEvent. Implements the <see cref="EventBase" />
    /// </summary>
    /// <typeparam name="TPayload">The type of the payload.</typeparam>
    /// <seealso cref="EventBase" />
    public class PubSubEvent<TPayload> : EventBase
    {
        /// <summary>
        /// A null payload reaches handlers as default; for a value type TPayload, unboxing null
        /// throws NullReferenceException.
        /// </summary>
        protected override void Publish(object subscription, object? argument)
        {
            ((Action<TPayload>)subscription).Invoke((TPayload)argument);
        }

        public IDisposable Subscribe(Action<TPayload> action)
        {
            return InternalSubscribe(action);
        }

        /// <summary>
        /// Handlers run synchronously on the publishing thread, in subscription order.
        /// </summary>
        public virtual void Publish(TPayload payload)
        {
            InternalPublish(payload);
        }
    }
}
