// Stand-in for the members of the Microsoft.Xaml.Behaviors.Wpf package (not served) that this
// program calls: Behavior<T> and the Interaction.Behaviors attached collection.
using System.Collections.Specialized;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Adds behaviour to the element it is attached to.
    /// </summary>
    public abstract class Behavior<T> : Freezable, IAttachedObject where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        public void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = (T)associatedObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore() => (Freezable)System.Activator.CreateInstance(GetType());
    }

    public interface IAttachedObject
    {
        void Attach(DependencyObject associatedObject);
        void Detach();
    }

    /// <summary>
    /// The behaviours of one element; each is attached as it is added and detached as it is removed.
    /// </summary>
    public sealed class BehaviorCollection : FreezableCollection<Freezable>
    {
        public BehaviorCollection(DependencyObject owner)
        {
            ((INotifyCollectionChanged)this).CollectionChanged += (_, e) =>
            {
                foreach (IAttachedObject removed in e.OldItems ?? new object[0])
                    removed.Detach();
                foreach (IAttachedObject added in e.NewItems ?? new object[0])
                    added.Attach(owner);
            };
        }
    }

    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached("ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            if (obj.GetValue(BehaviorsProperty) is not BehaviorCollection behaviors)
            {
                behaviors = new BehaviorCollection(obj);
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }
}
