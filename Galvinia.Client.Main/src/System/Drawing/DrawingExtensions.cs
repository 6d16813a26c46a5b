/*
 * Adds a SizeF helper that multiplies width and height by one factor, e.g. 10x4 scaled by 1.5
 * gives 15x6.
 */
using System.Drawing;

namespace System.Drawing
{
    public static class DrawingExtensions
    {
        public static SizeF Scale(this SizeF sizef, float factor)
        {
            return new SizeF(sizef.Width * factor, sizef.Height * factor);
        }
    }
}
