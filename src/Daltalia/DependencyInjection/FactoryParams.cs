/*
 * Declares factory input: the type of object to create and the context overrides to apply.
 */
using System;

namespace Daltalia.DependencyInjection {
    public interface FactoryParams {
        Type CreateObjectType();
        ContextOverride[] GetOverrides();
    }
}
