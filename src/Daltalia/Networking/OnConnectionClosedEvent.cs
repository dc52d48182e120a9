/*
 * Sent to the state machine when the connection closes.
 */
using Daltalia.FSM;

namespace Daltalia.Networking
{
    public class OnConnectionClosedEvent: Event
    {
    }
}
