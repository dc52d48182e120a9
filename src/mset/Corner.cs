/*
 * Enumerates the four corners of a rectangle: top before bottom, and left before right.
 */
using UnityEngine;

namespace mset
{
    public enum Corner
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }    
}
