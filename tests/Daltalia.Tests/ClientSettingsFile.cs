using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace Daltalia.Tests
{
    /// <summary>
    /// The client reads ClientSettings.json from the working folder: the tests run in a folder of their
    /// own whose settings point the client at a free port on this machine.
    /// </summary>
    static class ClientSettingsFile
    {
        public static int Port;

        [ModuleInitializer]
        internal static void Write()
        {
            var folder = Path.Combine(Path.GetTempPath(), "daltalia-tests", "run-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            File.WriteAllText("ClientSettings.json", "{ \"serverIP\": \"127.0.0.1\", \"serverPort\": " + Port + ", \"name\": \"Node 7\" }");
        }
    }
}
