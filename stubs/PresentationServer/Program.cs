// Stand-in for the presentation server that commands the exhibition clients: it listens on a loopback
// port, prints each message that a client sends, and sends the messages typed on its input.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Daltalia;
using Daltalia.Networking;
using Daltalia.QuavaRel;

/// <summary>
/// The TCP server on a loopback port. Each Update accepts the waiting clients, opens a NetworkSession for
/// each with the project's JSON framing and hands it to a new handler from the factory, then lets every
/// handler take its incoming messages, and tells a handler when its client is gone.
/// </summary>
public class PresentationServer
{
    readonly Func<NetworkingIncomingMessageHandlerBase> handlerFactory;
    readonly TcpListener listener;
    readonly Dictionary<NetworkingIncomingMessageHandlerBase, NetworkSession> clients = new Dictionary<NetworkingIncomingMessageHandlerBase, NetworkSession>();

    public PresentationServer(int port, Func<NetworkingIncomingMessageHandlerBase> handlerFactory)
    {
        this.handlerFactory = handlerFactory;
        listener = new TcpListener(IPAddress.Loopback, port);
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
            var client = listener.AcceptTcpClient();
            var handler = handlerFactory();
            clients[handler] = new NetworkSession(client, new JSONMessageFormatter(new Messages()), client.GetStream());
            handler.Initialize(clients[handler]);
        }
        foreach (var client in clients.ToArray())
        {
            client.Key.Update();
            if (!client.Value.Connected)
            {
                clients.Remove(client.Key);
                client.Key.ConnectionClosed();
            }
        }
    }
}

/// <summary>
/// One connected client: its messages are printed; the server pings it so its read timeout holds.
/// </summary>
class ClientHandler : NetworkingIncomingMessageHandlerBase
{
    public NetworkSession ClientSession
    {
        get { return Session; }
    }

    protected override void _Initialize()
    {
        Console.WriteLine("client connected");
        Session.SetPingMessage(new Messages.PingMessage(), 5f);
    }

    protected override void _ConnectionClosed()
    {
        Console.WriteLine("client disconnected");
    }

    protected override void HandleIncomingMessages()
    {
        byte[] binaryData;
        NetworkMessage message;
        while ((message = Session.ReceiveMessage(out binaryData)) != null)
        {
            Console.WriteLine("< " + message._msg_id_ + " " + Json.Serialize(message, false) + (binaryData == null ? "" : " +" + binaryData.Length + " bytes"));
        }
    }
}

/// <summary>
/// Usage: PresentationServer PORT. Each input line is a message id and, optionally, its fields as JSON,
/// e.g. "CheckVersionReply {"CorrectVersion":true}" or "SwitchToBlockedState"; it goes to every
/// connected client. The server stops at the end of its input.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        var port = int.Parse(args[0]);
        var messages = new Messages();
        var clients = new List<ClientHandler>();
        var server = new PresentationServer(port, () =>
        {
            var client = new ClientHandler();
            clients.Add(client);
            return client;
        });
        Console.WriteLine("listening on 127.0.0.1:" + port);

        var lines = new ConcurrentQueue<string>();
        var inputEnded = false;
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lines.Enqueue(line);
            }
            inputEnded = true;
        }) { IsBackground = true }.Start();

        while (!inputEnded || !lines.IsEmpty)
        {
            server.Update();
            clients.RemoveAll(c => !c.ClientSession.Connected);
            string line;
            while (lines.TryDequeue(out line))
            {
                Send(line.Trim(), messages, clients);
            }
            Thread.Sleep(20);
        }
        server.Stop();
    }

    static void Send(string line, Messages messages, List<ClientHandler> clients)
    {
        if (line.Length == 0)
        {
            return;
        }
        var space = line.IndexOf(' ');
        var id = space < 0 ? line : line.Substring(0, space);
        var fields = space < 0 ? "{}" : line.Substring(space + 1);
        Type type;
        if (!messages.MessageTypes.TryGetValue(id, out type))
        {
            Console.WriteLine("unknown message " + id);
            return;
        }
        var message = (NetworkMessage)Json.Deserialize(fields, type);
        foreach (var client in clients)
        {
            client.ClientSession.SendMessage(message);
        }
        Console.WriteLine("> " + id + " to " + clients.Count + " client(s)");
    }
}
