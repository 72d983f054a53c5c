using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Fenrevel.Core.App
{
    public interface IAppComponent
    {
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        void Initialize();
    }

    /// <summary>
    /// Provides a way of registering and resolving object dependencies.
    /// </summary>
    public sealed class AppComponents
    {
        /// <summary>
        /// Registrations keep insertion order, and resolution picks the first matching instance in
        /// that order.
        /// </summary>
        private readonly ICollection<Registration> _registrations = new List<Registration>();

        /// <summary>
        /// Adds an object to the collection.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance">The instance.</param>
        public void AddInstance<T>(T instance)
        {
            // Each addition retries every pending registration, because a new instance may satisfy
            // constructors that were waiting.
            _registrations.Add(new Registration(instance));
            ResolveAll();
        }

        /// <summary>
        /// Adds the specified type to the collection.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void Add<T>()
        {
            // A type with no public constructor can never be built: it is refused here, so it
            // does not stop the resolution of the others.
            if (typeof(T).GetConstructors().Length == 0)
            {
                throw new ArgumentException($"{typeof(T)} has no public constructor.", nameof(T));
            }
            _registrations.Add(new Registration(typeof(T)));
            ResolveAll();
        }

        private void ResolveAll()
        {
            try
            {
                IReadOnlyCollection<object> instances = GetInstances();
                // Loops until no pending registration can be built; each pass refreshes the
                // instance list so new objects can feed others.
                while (_registrations.Where(c => c.Instance == null).Any(c => c.Resolve(instances)))
                {
                    instances = GetInstances();
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        private IReadOnlyCollection<object> GetInstances()
        {
            return _registrations
                .Select(r => r.Instance)
                .Where(o => o != null)
                .ToList();
        }

        private sealed class Registration
        {
            private readonly Type _componentType;

            public Registration(Type componentType)
            {
                _componentType = componentType;
            }

            /// <summary>
            /// An existing instance is registered by its runtime type and counts as resolved from
            /// the start.
            /// </summary>
            public Registration(object component) : this(component.GetType())
            {
                Instance = component;
            }

            public object? Instance { get; private set; }

            /// <summary>
            /// Resolves dependencies.
            /// </summary>
            /// <param name="instances">The instances.</param>
            /// <returns>a value indicating if dependencies are resolved</returns>
            public bool Resolve(IReadOnlyCollection<object> instances)
            {
                ICollection<object> parameters = new List<object>();
                // Only the first public constructor is used; a parameterless one resolves at once.
                foreach (Type argType in _componentType.GetConstructors()
                    .First()
                    .GetParameters()
                    .Select(p => p.ParameterType))
                {
                    // Any instance assignable to the parameter type matches, including base types
                    // and interfaces, and the earliest registered one wins.
                    object instance = instances.FirstOrDefault(argType.IsInstanceOfType);
                    if (instance == null)
                    {
                        // A dependency is missing, so nothing is created and the registration
                        // stays pending for a later pass.
                        return false;
                    }
                    parameters.Add(instance);
                }

                // Initialize runs right after construction, but only for components that implement
                // IAppComponent.
                Instance = Activator.CreateInstance(_componentType, parameters.ToArray());

                (Instance as IAppComponent)?.Initialize();

                return true;
            }
        }
    }
}
