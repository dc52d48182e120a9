/*
 * Declares an input event with a handled flag and a MarkHandled call.
 */
namespace Daltalia.Input {
    public interface InputEvent {
        bool IsHandled { get; }
        void MarkHandled();
    }
}
