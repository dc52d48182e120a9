/*
 * Supplies a session stream as the client's own network stream, calling the callback right away
 * from both build methods. Update does nothing.
 */
using System;
using System.Net.Sockets;
using System.IO;

namespace Daltalia.Networking
{
    public class NetworkingDefaultStreamBuilder : NetworkingStreamBuilder
    {
        public void Update()
        {
        }

        public void Build(TcpClient client, Action<TcpClient, Stream> callback)
        {
            callback(client, client.GetStream());
        }

        public void BeginBuild(TcpClient client, Action<TcpClient, Stream> callback)
        {
            callback(client, client.GetStream());
        }
    }
}
