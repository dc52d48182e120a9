/*
 * Declares a build context that extends InjectContext with a parent link, a log, a release event
 * and resolution by type and name.
 */
using System;

namespace Daltalia.DependencyInjection {
    public interface BuildContext : InjectContext {
        event Action OnRelease;
        BuildContext Parent { get; }
        AdvancedLog Log { get; }
        object Resolve(Type type, string name);
    }
}
