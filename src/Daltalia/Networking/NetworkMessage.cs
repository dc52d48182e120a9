/*
 * Declares a network message that exposes its message ID as a read-only string.
 */
namespace Daltalia.Networking {
    public interface NetworkMessage {
        string _msg_id_ { get; }
    }
}
