using System;
using System.Net;
using System.Net.Sockets;
using Daltalia.DependencyInjection;
using UnityEngine;

namespace Daltalia.Networking
{
    /// <summary>
    /// The TCP client. BeginConnect connects in the background; each frame (through UpdateManager),
    /// Update builds the stream of a new connection, opens a NetworkSession on it with the formatter
    /// and hands it to the handler, then lets the handler take the incoming messages, and tells it
    /// when the connection closes or cannot be made.
    /// </summary>
    public class UnityClient
    {
        [Inject]
        private readonly UpdateManager updateManager;

        private NetworkingStreamBuilder streamBuilder;
        private NetworkingMessageFormatter formatter;
        private NetworkingIncomingMessageHandlerBase handler;
        private TcpClient tcpClient;
        private IAsyncResult connectResult;
        private NetworkSession session;

        public bool IsConnected
        {
            get { return session != null && session.Connected; }
        }

        public void Init(NetworkingStreamBuilder streamBuilder, NetworkingMessageFormatter formatter, NetworkingIncomingMessageHandlerBase handler)
        {
            this.streamBuilder = streamBuilder;
            this.formatter = formatter;
            this.handler = handler;
            updateManager.UpdateAdd(Update);
        }

        public void BeginConnect(IPAddress address, int port)
        {
            session = null;
            tcpClient = new TcpClient(address.AddressFamily);
            connectResult = tcpClient.BeginConnect(address, port, null, null);
        }

        public void SendMessage(NetworkMessage message)
        {
            session.SendMessage(message);
        }

        /// <summary>
        /// Closes the connection; the next Update tells the handler, as for a connection that the
        /// server closes.
        /// </summary>
        public void Disconnect()
        {
            if (connectResult != null)
            {
                connectResult = null;
                tcpClient.Close();
            }
            if (session != null)
                session.Close();
        }

        private void Update()
        {
            if (connectResult != null && connectResult.IsCompleted)
            {
                var result = connectResult;
                connectResult = null;
                try
                {
                    tcpClient.EndConnect(result);
                }
                catch (SocketException e)
                {
                    Debug.Log(e.Message);
                    tcpClient.Close();
                    handler.ConnectionClosed();
                    return;
                }
                streamBuilder.BeginBuild(tcpClient, (client, stream) =>
                {
                    session = new NetworkSession(client, formatter, stream);
                    handler.Initialize(session);
                });
            }
            streamBuilder.Update();
            if (session != null)
            {
                handler.Update();
                if (session != null && !session.Connected)
                {
                    session = null;
                    handler.ConnectionClosed();
                }
            }
        }
    }
}
