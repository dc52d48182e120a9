using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace Daltalia.Networking
{
    /// <summary>
    /// The TCP server. Listen opens the port; each Update accepts the waiting clients, opens a
    /// NetworkSession for each with the formatter and hands it to a new handler from the factory,
    /// then lets every handler take its incoming messages, and tells a handler when its client is gone.
    /// </summary>
    public class UnityServer
    {
        private NetworkingStreamBuilder streamBuilder;
        private NetworkingMessageFormatter formatter;
        private Func<NetworkingIncomingMessageHandlerBase> handlerFactory;
        private TcpListener listener;
        private readonly List<KeyValuePair<NetworkSession, NetworkingIncomingMessageHandlerBase>> clients = new List<KeyValuePair<NetworkSession, NetworkingIncomingMessageHandlerBase>>();

        public void Init(NetworkingStreamBuilder streamBuilder, NetworkingMessageFormatter formatter, Func<NetworkingIncomingMessageHandlerBase> handlerFactory)
        {
            this.streamBuilder = streamBuilder;
            this.formatter = formatter;
            this.handlerFactory = handlerFactory;
        }

        public void Listen(IPAddress address, int port)
        {
            listener = new TcpListener(address, port);
            listener.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        public void Update()
        {
            while (listener.Pending())
            {
                streamBuilder.Build(listener.AcceptTcpClient(), (client, stream) =>
                {
                    var session = new NetworkSession(client, formatter, stream);
                    var handler = handlerFactory();
                    handler.Initialize(session);
                    clients.Add(new KeyValuePair<NetworkSession, NetworkingIncomingMessageHandlerBase>(session, handler));
                });
            }
            streamBuilder.Update();
            foreach (var client in clients.ToArray())
            {
                client.Value.Update();
                if (!client.Key.Connected)
                {
                    clients.Remove(client);
                    client.Value.ConnectionClosed();
                }
            }
        }
    }
}
