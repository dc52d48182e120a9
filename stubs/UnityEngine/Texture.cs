// Stand-in for the Unity engine: UnityEngine.Texture and Sprite, the images that renderers and UI images show; nothing is
// drawn, but a Texture2D reads the size of a PNG or JPEG image it loads, and the texels of a PNG one.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        Color[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public int width { get; private set; }

        public int height { get; private set; }

        /// <summary>The texel at x from the left, y from the bottom; a texture that was not read from a PNG one is clear.</summary>
        public Color GetPixel(int x, int y)
        {
            return pixels[y * width + x];
        }

        /// <summary>
        /// Takes the size of a PNG or JPEG image, and the texels of an 8-bit grey, RGB or RGBA PNG one that is not
        /// interlaced; false, and the texture unchanged, for other data.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            if (data.Length >= 24 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
            {
                width = BigEndian(data, 16, 4);
                height = BigEndian(data, 20, 4);
                pixels = ReadPng(data, width, height);
                return true;
            }
            if (data.Length < 4 || data[0] != 0xFF || data[1] != 0xD8)
            {
                return false;
            }
            // JPEG: the frame header (a SOF marker, C0 to CF but C4, C8 and CC) holds the height, then the width.
            for (var i = 2; i + 9 < data.Length && data[i] == 0xFF;)
            {
                var marker = data[i + 1];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    height = BigEndian(data, i + 5, 2);
                    width = BigEndian(data, i + 7, 2);
                    pixels = new Color[width * height];
                    return true;
                }
                i += 2 + BigEndian(data, i + 2, 2);
            }
            return false;
        }

        /// <summary>The rows of the image data, unfiltered, bottom row first; none (clear texels) for another form.</summary>
        static Color[] ReadPng(byte[] data, int width, int height)
        {
            var pixels = new Color[width * height];
            var channels = data.Length < 29 || data[24] != 8 || data[28] != 0 ? 0 : new[] { 1, 0, 3, 0, 2, 0, 4 }[Math.Min((int)data[25], 6)];
            var compressed = new MemoryStream();
            for (var i = 8; i + 12 <= data.Length && channels > 0; i += 12 + BigEndian(data, i, 4))
            {
                if (Encoding.ASCII.GetString(data, i + 4, 4) == "IDAT")
                {
                    compressed.Write(data, i + 8, BigEndian(data, i, 4));
                }
            }
            if (compressed.Length == 0)
            {
                return pixels;
            }
            compressed.Position = 0;
            var bytes = new MemoryStream();
            using (var zlib = new ZLibStream(compressed, CompressionMode.Decompress))
            {
                zlib.CopyTo(bytes);
            }
            var raw = bytes.ToArray();
            var stride = width * channels;
            var previous = new byte[stride];
            for (var row = 0; row < height; row++)
            {
                var line = new byte[stride];
                var start = row * (stride + 1);
                for (var i = 0; i < stride; i++)
                {
                    int a = i >= channels ? line[i - channels] : 0, b = previous[i], c = i >= channels ? previous[i - channels] : 0;
                    int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
                    var filter = raw[start];
                    var predictor = filter == 1 ? a : filter == 2 ? b : filter == 3 ? (a + b) / 2 : filter == 4 ? (pa <= pb && pa <= pc ? a : pb <= pc ? b : c) : 0;
                    line[i] = (byte)(raw[start + 1 + i] + predictor);
                }
                for (var x = 0; x < width; x++)
                {
                    var v = x * channels;
                    float first = line[v] / 255f, alpha = channels % 2 == 0 ? line[v + channels - 1] / 255f : 1f;
                    pixels[(height - 1 - row) * width + x] = channels >= 3 ? new Color(first, line[v + 1] / 255f, line[v + 2] / 255f, alpha) : new Color(first, first, first, alpha);
                }
                previous = line;
            }
            return pixels;
        }

        static int BigEndian(byte[] data, int offset, int count)
        {
            var value = 0;
            for (var i = 0; i < count; i++)
            {
                value = (value << 8) | data[offset + i];
            }
            return value;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect };
        }
    }
}
