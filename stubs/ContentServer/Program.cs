// Stand-in for the web server that the launcher downloads projects from: it serves a folder of this machine over HTTP
// on a loopback port, with the Content-Length and the ETag that the launcher checks.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using Daltalia.Launcher;

/// <summary>
/// Usage: ContentServer FOLDER PORT serves FOLDER at http://127.0.0.1:PORT/ until the end of its input;
/// ContentServer pack DEST FILE... packs the files into the container DEST, a project's data.bin.
/// A file's ETag is its MD5, so it changes with the file.
/// </summary>
public class ContentServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly string folder;

    public string Url { get; private set; }

    public ContentServer(string folder, int port)
    {
        this.folder = folder;
        Url = "http://127.0.0.1:" + port + "/";
        listener.Prefixes.Add(Url);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (Exception)
            {
                return;
            }
            ThreadPool.QueueUserWorkItem(_ => Answer(context));
        }
    }

    /// <summary>
    /// GET and HEAD of a file of the folder; 404 for any other path. A client may close before the
    /// body is sent (the launcher's address check reads the headers only).
    /// </summary>
    void Answer(HttpListenerContext context)
    {
        var response = context.Response;
        try
        {
            var path = Path.Combine(folder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/'));
            if (!File.Exists(path))
            {
                response.StatusCode = 404;
                return;
            }
            var bytes = File.ReadAllBytes(path);
            response.ContentLength64 = bytes.Length;
            response.AddHeader("ETag", "\"" + Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant() + "\"");
            if (context.Request.HttpMethod != "HEAD")
            {
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            try
            {
                response.Close();
            }
            catch (Exception)
            {
            }
        }
    }

    public void Dispose()
    {
        listener.Close();
    }

    static void Main(string[] args)
    {
        if (args[0] == "pack")
        {
            FilePacker.PackFiles(args.Skip(2).ToArray(), args[1]);
            return;
        }
        using (var server = new ContentServer(args[0], int.Parse(args[1])))
        {
            Console.WriteLine("serving " + args[0] + " at " + server.Url);
            while (Console.ReadLine() != null)
            {
            }
        }
    }
}
