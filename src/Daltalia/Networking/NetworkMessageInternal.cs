/*
 * Pairs a message with the optional raw bytes sent after its JSON.
 */
namespace Daltalia.Networking
{
    public class NetworkMessageInternal
    {
        public NetworkMessage InnerMessage;
        public byte[] BinaryData;
    }
}
