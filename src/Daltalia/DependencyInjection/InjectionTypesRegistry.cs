/*
 * Declares a registry query that mirrors Container's IsRegistered and CollectDependences, keyed by
 * type and name.
 */
using System;
using System.Collections.Generic;

namespace Daltalia.DependencyInjection {
    public interface InjectionTypesRegistry {
        bool IsRegistered(Type type, string name);
        IEnumerable<TypeDependency> CollectDependences(Type type, string name);
    }
}
