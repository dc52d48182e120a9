/*
 * Declares a plugin that attaches itself to an InputSystem through one Attach call.
 */
namespace Daltalia.Input {
    public interface InputSystemPlugin {
        void Attach(InputSystem inputSystem);
    }
}
