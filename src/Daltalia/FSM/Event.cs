namespace Daltalia.FSM
{
    /// <summary>
    /// The base of every event a StateMachine posts to its states.
    /// </summary>
    public class Event
    {
    }
}
