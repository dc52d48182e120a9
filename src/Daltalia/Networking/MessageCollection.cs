/*
 * Declares a map from message ID strings to message types, and a factory that creates a
 * NetworkMessage by its ID.
 */
using System;
using System.Collections.Generic;

namespace Daltalia.Networking {
    public interface MessageCollection {
        IDictionary<string, Type> MessageTypes { get; }
        NetworkMessage CreateMessage(string msgID);
    }
}
