/*
 * Declares a conversion from raw bytes into a state machine Event.
 */
using Daltalia.FSM;

namespace Daltalia.Networking {
    public interface NetworkMessageProxyToSM {
        Event Event(byte[] binaryData);
    }
}
