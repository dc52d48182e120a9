/*
 * Forwards session activity into a state machine. Connecting raises OnConnectEvent with the
 * session, closing raises OnConnectionClosedEvent, and each received message becomes the event
 * from its proxy. SetSM must be called before Initialize, because _Initialize uses clientSM.
 */
using System.Net.Sockets;
using Daltalia.FSM;

namespace Daltalia.Networking
{
    public class NetworkingIncomingMessageFSMHandler: NetworkingIncomingMessageHandlerBase
    {
        private StateMachine clientSM;

        public void SetSM(StateMachine sm)
        {
            clientSM = sm;
        }
        
        protected override void _Initialize()
        {
            base._Initialize();
            clientSM.ProcessEvent(new OnConnectEvent { NetworkSession = Session});
        }

        protected override void _ConnectionClosed()
        {
            clientSM.ProcessEvent(new OnConnectionClosedEvent());
        }

        protected override void HandleIncomingMessages()
        {
            byte[] binaryData;
            var message = Session.ReceiveMessage(out binaryData);

            while (message != null)
            {
                // Each received message must implement NetworkMessageProxyToSM, or this cast
                // throws.
                var proxyMessage = (NetworkMessageProxyToSM)message;
                clientSM.ProcessEvent(proxyMessage.Event(binaryData));
                message = Session.ReceiveMessage(out binaryData);
            }
        }
    }
}
