/*
 * Declares building a Stream for a TcpClient and handing both to a callback. There is a Begin form
 * and a direct form, plus a separate Update call.
 */
using System;
using System.Net.Sockets;
using System.IO;

namespace Daltalia.Networking {
     public interface NetworkingStreamBuilder {
        void Update();
        void BeginBuild(TcpClient client, Action<TcpClient, Stream> callback);
        void Build(TcpClient client, Action<TcpClient, Stream> callback);
    }
}
