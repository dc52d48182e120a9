/*
 * Base for message types that name themselves as T. Each instance owns one event object that Event
 * refills and returns, so a second call on the same message overwrites what the first caller
 * received.
 */
using UnityEngine;

namespace Daltalia.Networking
{
    public abstract class NetworkMessageTemplate<T>: NetworkMessage, NetworkMessageProxyToSM
        where T: NetworkMessageTemplate<T>
    {
        public abstract string _msg_id_ { get; }

        //This event reused, NOT garbage safe
        private NetworkMessageEvent<T> eventProxy = new NetworkMessageEvent<T>();
        
        public FSM.Event Event(byte[] binaryData)
        {
            eventProxy.Message = (T)this;
            eventProxy.BinaryData = binaryData;
            
            return eventProxy;
        }
    }
}
