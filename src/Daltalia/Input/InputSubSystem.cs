namespace Daltalia.Input
{
    /// <summary>
    /// Each subsystem is polled through Update and can drop a target on its own.
    /// </summary>
    public interface InputSubSystem
    {
        /// <summary>
        /// Implementations must ignore targets that are not their own EventTarget type.
        /// </summary>
        void Unsubscribe(InputEventTarget target);              // отписаться от всех событий
        void Update();
    }
}
