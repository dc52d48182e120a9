/*
 * Declares the dependency injection container. Types and instances are registered under a type and
 * a name, then resolved or injected with optional context overrides, and registrations can be
 * listed and their dependences collected.
 */
using System;
using System.Collections.Generic;

namespace Daltalia.DependencyInjection {
    public interface Container {
        AdvancedLog Log { get; set; }
        IEnumerable<ContainerRegistration> Registrations { get; }

        Container DeclareType(Type type, string name);
        /// <summary>
        /// Each registration and override method returns a Container, so the calls can be chained.
        /// </summary>
        Container RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, Delegate factory);
        Container RegisterInstance(Type type, string name, object instance);
        Container OverrideTypeContext(Type context, string contextName, ContextOverride contextOverride);
        object Resolve(Type type, string name, IEnumerable<ContextOverride> overrides);
        object Inject(object obj, IEnumerable<ContextOverride> overrides);
        bool IsRegistered(Type type, string name);
        IEnumerable<TypeDependency> CollectDependences(Type type, string name);
    }

    /// <summary>
    /// Describes one registration: the registered type, the type and name it maps to, and its
    /// context overrides.
    /// </summary>
    public interface ContainerRegistration {
        Type RegistredType { get; }
        Type MappedType { get; }
        string MappedName { get; }
        IEnumerable<ContextOverride> ContextOverrides { get; }
    }
}
