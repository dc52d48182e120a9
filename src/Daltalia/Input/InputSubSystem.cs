namespace Daltalia.Input
{
    public interface InputSubSystem
    {
        /// <summary>
        /// Implementations must ignore targets that are not their own EventTarget type.
        /// </summary>
        void Unsubscribe(InputEventTarget target);              // отписаться от всех событий
        void Update();
    }
}
