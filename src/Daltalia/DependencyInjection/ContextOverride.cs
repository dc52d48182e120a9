/*
 * Declares an override that can check its registration against a Container, resolve a type and
 * name within a BuildContext, and write itself to a log.
 */
namespace Daltalia.DependencyInjection {
    public interface ContextOverride {
        void CheckRegisterCondition(Container container);
        object Resolve(BuildContext context, System.Type type, string name);
        void Log(AdvancedLog log);
    }
}
