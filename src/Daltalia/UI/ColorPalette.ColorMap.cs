using System;
using UnityEngine;

namespace Daltalia.UI
{
    public partial class ColorPalette
    {
        /// <summary>
        /// Whether the colour, its alpha aside, is on the palette's texture (transparent texels
        /// aside, as a click takes none); the rect bounds its texels, in parts of the texture's size,
        /// x from the left and y from the top.
        /// </summary>
        public bool IsColorPresentOnColorMap(Color color, out Rect rect)
        {
            rect = InvalidRect;
            var tex = PaletteImage != null && PaletteImage.sprite != null ? PaletteImage.sprite.texture : null;
            if (tex == null)
                return false;

            int xMin = tex.width, yMin = tex.height, xMax = -1, yMax = -1;
            for (var y = 0; y < tex.height; y++)
            {
                for (var x = 0; x < tex.width; x++)
                {
                    var texel = tex.GetPixel(x, tex.height - 1 - y);
                    if (texel.a == 0 || Byte(texel.r) != Byte(color.r) || Byte(texel.g) != Byte(color.g) || Byte(texel.b) != Byte(color.b))
                        continue;
                    xMin = Math.Min(xMin, x);
                    yMin = Math.Min(yMin, y);
                    xMax = Math.Max(xMax, x);
                    yMax = Math.Max(yMax, y);
                }
            }
            if (xMax < 0)
                return false;

            rect = new Rect((float)xMin / tex.width, (float)yMin / tex.height, (float)(xMax - xMin + 1) / tex.width, (float)(yMax - yMin + 1) / tex.height);
            return true;
        }

        private static int Byte(float channel)
        {
            return Mathf.RoundToInt(channel * 255);
        }
    }
}
