/*
 * Sent to the state machine on connect, carrying the session.
 */
using Daltalia.FSM;

namespace Daltalia.Networking
{
    public class OnConnectEvent: Event
    {
        public NetworkSession NetworkSession;
    }
}
