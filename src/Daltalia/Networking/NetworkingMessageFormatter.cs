/*
 * Declares encoding of one internal message into a list of byte arrays, and decoding of a single
 * byte array into one message.
 */
using System.Collections.Generic;

namespace Daltalia.Networking {
    public interface NetworkingMessageFormatter {
        List<byte[]> Encode(NetworkMessageInternal message);
        NetworkMessageInternal Decode(byte[] binaryData);
    }
}
