/*
 * Declares a single Refresh call for input handlers, with no arguments and no result.
 */
namespace Daltalia.Input {
    public interface InputHandlersRefresher {
        void Refresh();
    }
}
