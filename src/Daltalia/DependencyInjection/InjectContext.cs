/*
 * Declares the base context that accepts extra ContextOverride values; BuildContext extends it.
 */
using System.Collections.Generic;

namespace Daltalia.DependencyInjection {
    public interface InjectContext {
        void AddOverrides(IEnumerable<ContextOverride> overrides);
    }
}
