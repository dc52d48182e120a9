/*
 * Declares storage for a built object: SetValue takes a BuildContext and an object, and Value
 * exposes the held object.
 */
namespace Daltalia.DependencyInjection {
    public interface LifetimeManager {
        object Value { get; }
        void SetValue(BuildContext context, object obj);
    }
}
