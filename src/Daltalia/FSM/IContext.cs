/*
 * Declares a state machine context whose single method returns an IContext.
 */
namespace Daltalia.FSM {
    public interface IContext {
        IContext GetContext();
    }
}
