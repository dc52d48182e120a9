namespace Daltalia.Input
{
    /// <summary>
    /// The base of every input event: a handler marks it handled to keep it from the handlers after it.
    /// </summary>
    public class InputEventBase : InputEvent
    {
        public bool IsHandled { get; private set; }

        public void MarkHandled()
        {
            IsHandled = true;
        }
    }

    /// <summary>
    /// The base of every input kind's EventTarget, so one call can unsubscribe a target from them all.
    /// </summary>
    public interface InputEventTarget
    {
    }
}
