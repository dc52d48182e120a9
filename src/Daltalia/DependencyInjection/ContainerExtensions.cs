/*
 * Wraps the container's full calls, filling the name, lifetime, factory and override arguments
 * with null or a one-element array. It casts resolved or injected objects back to the asked type.
 * The InjectContext helpers turn a value into a dependency override on that context.
 */
using System;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// The short forms of registration, resolve and inject: no name and no lifetime manager unless
    /// given (no manager is the container's default lifetime, a new instance per resolve).
    /// </summary>
    public static class ContainerExtensions
    {
        /// <summary>
        /// No factory is passed, so the container builds TTo by its longest constructor.
        /// </summary>
        public static Container RegisterType<TFrom, TTo>(this Container container) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), null, null, null);
        }

        public static Container RegisterType<TFrom, TTo>(this Container container, string name) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), name, null, null);
        }

        public static Container RegisterType<TFrom, TTo>(this Container container, LifetimeManager lifetimeManager) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), null, lifetimeManager, null);
        }

        public static Container RegisterType<TFrom, TTo>(this Container container, string name, LifetimeManager lifetimeManager) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), name, lifetimeManager, null);
        }

        /// <summary>
        /// Registers a concrete type for itself, with no interface in between.
        /// </summary>
        public static Container RegisterType<T>(this Container container)
        {
            return container.RegisterType(typeof(T), typeof(T), null, null, null);
        }

        public static Container RegisterType<T>(this Container container, LifetimeManager lifetimeManager)
        {
            return container.RegisterType(typeof(T), typeof(T), null, lifetimeManager, null);
        }

        /// <summary>
        /// Declaring a type that is already registered leaves its registration as it is.
        /// </summary>
        public static Container DeclareType<T>(this Container container)
        {
            return container.DeclareType(typeof(T), null);
        }

        public static Container DeclareType<T>(this Container container, string name)
        {
            return container.DeclareType(typeof(T), name);
        }

        public static T Resolve<T>(this Container container)
        {
            // A null result, as for an unregistered type, passes through the cast as null when T
            // is a reference type.
            return (T)container.Resolve(typeof(T), null, null);
        }

        public static object Resolve(this Container container, Type type)
        {
            return container.Resolve(type, null, null);
        }

        public static object Resolve(this Container container, Type type, string name, ContextOverride contextOverride)
        {
            // The single override is wrapped in an array, so it applies to this resolve and to
            // everything it builds.
            return container.Resolve(type, name, new[] { contextOverride });
        }

        public static T Inject<T>(this Container container, T obj)
        {
            return (T)container.Inject(obj, null);
        }

        /// <summary>
        /// Gives the value, under its own type unless one is named, to what the context builds.
        /// </summary>
        public static void Add(this InjectContext context, object value)
        {
            // GetType gives the runtime class, so a value held as an interface is offered under
            // its class; use the overload with a type to offer it under the interface.
            context.Add(value, value.GetType(), null);
        }

        public static void Add(this InjectContext context, object value, Type type)
        {
            context.Add(value, type, null);
        }

        public static void Add(this InjectContext context, object value, Type type, string name)
        {
            // The override joins the context's list, so resolves made through this context find
            // the value before any registration.
            context.AddOverrides(new ContextOverride[] { new DependecyOverride(type, name, value) });
        }
    }
}
