/*
 * Declares dropdown option enums. TexSize starts at 4, so each value is the base two exponent of
 * its size: _16 is 4 and _1024 is 10.
 */
using UnityEngine;
using UnityEngine.UI;

namespace mset
{
    public enum TexSize
    {
        _16 = 4, _32, _64, _128, _256, _512, _1024,
    }

    public enum ColorModeLabel
    {
        LDR, HDR
    }

    public enum ColorMode
    {
        RGB8 = 0, RGBM8 = 1, RGBE8 = 2,
    }

    public enum Quality
    {
        ultra, high, medium, low, custom
    }
}
