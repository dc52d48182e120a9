/*
 * Enumerates virtual key event kinds: down, hold, up, and a combined UpDown, numbered 0 to 3.
 */
namespace Daltalia.Input.Actions {
    public enum VirtualKeyEventType {
        Down = 0,
        Hold = 1,
        Up = 2,
        UpDown = 3
    }
}
