/*
 * Turns a NetworkMessageInternal into byte chunks and back. The first chunk is the BinaryWriter
 * length-prefixed string id, then the length-prefixed JSON of the message. Optional raw bytes
 * follow as a second chunk. Decode reads the same layout from one contiguous buffer, which
 * NetworkSession delivers without its 4-byte frame length. It uses messageCollection to map the id
 * back to a concrete type.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace Daltalia.Networking
{
    public class JSONMessageFormatter : NetworkingMessageFormatter
    {
        private const int LengthSize = 4;
        private readonly MessageCollection messageCollection;

        public JSONMessageFormatter(MessageCollection messageCollection)
        {
            this.messageCollection = messageCollection;
        }
        
        public List<byte[]> Encode(NetworkMessageInternal message)
        {
            var list = new List<byte[]>();

            var memoryStream = new MemoryStream();
            var writer = new BinaryWriter(memoryStream);
            // The id is written as a string, so Decode can read it with ReadString before it knows
            // the type.
            writer.Write(message.InnerMessage._msg_id_);
            
            var describe = Json.Serialize(message.InnerMessage, true);
            
            writer.Write(describe);
            
            list.Add(memoryStream.ToArray());
            
            // Empty or null binary data adds no chunk, and Decode then leaves BinaryData null.
            if (message.BinaryData != null && message.BinaryData.Length > 0)
            {
                list.Add(message.BinaryData);
            }
            
            writer.Close();
            memoryStream.Close();
            
            return list;
        }

        public NetworkMessageInternal Decode(byte[] binaryData)
        {
            var memoryStream = new MemoryStream(binaryData);
            var reader = new BinaryReader(memoryStream);
            var msgID = reader.ReadString();
            
            Type type;
            if (!messageCollection.MessageTypes.TryGetValue(msgID, out type))
            {
                UnityEngine.Debug.LogError("JSONNetworkMessageFormatter.Decode. Please register type \"" + msgID + "\"");
                reader.Close();
                memoryStream.Close();
                return null;
            }
            
            // Whatever bytes remain after the two strings are the binary payload. For a 200-byte
            // buffer where the strings take 150, the last 50 become BinaryData.
            var describe = reader.ReadString();
            var message = new NetworkMessageInternal();
            
            message.InnerMessage = (NetworkMessage)Json.Deserialize(describe, type);
            
            var length = memoryStream.Length - memoryStream.Position;
            if (length > 0L)
            {
                message.BinaryData = reader.ReadBytes((int)length);
            }
            
            reader.Close();
            memoryStream.Close();
            
            return message;
        }
    }
}
