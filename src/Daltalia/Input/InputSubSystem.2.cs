namespace Daltalia.Input {
    /// <summary>
    /// Each subsystem is polled through Update and can drop a target on its own.
    /// </summary>
    public interface InputSubSystem {
        void Unsubscribe(InputEventTarget target);
        void Update();
    }
}
