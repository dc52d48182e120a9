// Stand-in for the Unity engine: UnityEngine.WWW, the download of an http(s) or file URL, run in the background.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient client = new HttpClient();

        readonly Task<byte[]> download;

        public WWW(string url)
        {
            download = Load(url);
        }

        /// <summary>
        /// A file URL names a path of this machine ("file:///C:/a" or, here, "file:////tmp/a"); any other
        /// URL is fetched over HTTP. Failures end up in error, as the engine reports them.
        /// </summary>
        static Task<byte[]> Load(string url)
        {
            if (!url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                return client.GetByteArrayAsync(url);
            }
            var path = Uri.UnescapeDataString(url.Substring("file://".Length)).TrimStart('/');
            if (!Path.IsPathRooted(path))
            {
                path = "/" + path;
            }
            return Task.Run(() => File.ReadAllBytes(path));
        }

        public bool isDone
        {
            get { return download.IsCompleted; }
        }

        public override bool keepWaiting
        {
            get { return !isDone; }
        }

        /// <summary>Null until the download fails.</summary>
        public string error
        {
            get { return download.IsFaulted ? download.Exception.InnerException.Message : null; }
        }

        public byte[] bytes
        {
            get { return download.IsCompletedSuccessfully ? download.Result : new byte[0]; }
        }

        public AssetBundle assetBundle
        {
            get { return new AssetBundle { bytes = bytes }; }
        }

        /// <summary>
        /// A clip of a WAV (PCM) download, its length from the header; null for other data, which
        /// the stand-in cannot decode.
        /// </summary>
        public AudioClip GetAudioClip(bool threeD, bool stream)
        {
            var data = bytes;
            if (data.Length < 44 || Encoding.ASCII.GetString(data, 0, 4) != "RIFF" || Encoding.ASCII.GetString(data, 8, 4) != "WAVE")
            {
                return null;
            }
            var byteRate = BitConverter.ToInt32(data, 28);
            for (var i = 12; i + 8 <= data.Length; i += 8 + BitConverter.ToInt32(data, i + 4))
            {
                if (Encoding.ASCII.GetString(data, i, 4) == "data")
                {
                    return new AudioClip { length = (float)BitConverter.ToInt32(data, i + 4) / byteRate };
                }
            }
            return null;
        }

        public static string EscapeURL(string s)
        {
            return WebUtility.UrlEncode(s);
        }

        public void Dispose()
        {
        }
    }
}
