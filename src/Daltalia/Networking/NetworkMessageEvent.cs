/*
 * A state-machine event carrying a decoded message of type T plus its optional raw bytes. Each
 * BinaryReader access builds a new reader positioned at the start, or over an empty stream when
 * there are no bytes.
 */
using System.IO;
using Daltalia.FSM;

namespace Daltalia.Networking
{
    public class NetworkMessageEvent<T>: Event
        where T: NetworkMessageTemplate<T>
    {
        public T Message;
        public byte[] BinaryData;
        
        public BinaryReader BinaryReader
        {
            get
            {
                var ms = BinaryData != null ? new MemoryStream(BinaryData) : new MemoryStream();
                return new BinaryReader(ms);
            }
        }
    }
}
