/*
 * Builds a lookup from message id to message type by reflecting over the public nested types of
 * the runtime class. The map is built lazily on first access to MessageTypes. It is used to decode
 * incoming ids and to create empty messages by id.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Daltalia.Networking
{
    public class MessageCollectionImplementation: MessageCollection
    {
        private Dictionary<string, Type> messageToTypeMap;
        
        public IDictionary<string, Type> MessageTypes
        {
            get
            {
                if (messageToTypeMap == null)
                {
                    Init();
                }
                
                return messageToTypeMap;
            }
        }
        
        public NetworkMessage CreateMessage(string msgID)
        {
            Type type;
            if (!MessageTypes.TryGetValue(msgID, out type))
            {
                UnityEngine.Debug.Log(string.Format("Msg id '{0}' not founded ", msgID));
                return null;
            }
            
            return (NetworkMessage)Activator.CreateInstance(type);
        }
        
        private void Init()
        {
            messageToTypeMap = new Dictionary<string, Type>();
            
            var thisType = GetType();
            var nestedTypes = thisType.GetNestedTypes();
            foreach (var n in nestedTypes)
            {
                if (!n.IsClass || n.IsAbstract)
                {
                    continue;
                }
                
                // Only concrete nested classes that expose a public "_msg_id_" property are
                // registered. Each one is instantiated with its parameterless constructor just to
                // read the id.
                var propertyInfo = n.GetProperty("_msg_id_");
                if (propertyInfo == null)
                {
                    continue;
                }
                
                var instance = Activator.CreateInstance(n);
                var msgID = (string)propertyInfo.GetValue(instance, null);
                
                // Dictionary.Add throws if two nested types report the same id.
                messageToTypeMap.Add(msgID, n);
            }
        }
    }
}
