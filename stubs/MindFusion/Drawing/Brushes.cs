// Stand-in for MindFusion.Drawing's Brush, SolidBrush and Pen: colours and line styles that the
// diagram and spreadsheet controls of this stand-in paint with through GDI+.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace MindFusion.Drawing
{
    public abstract class Brush
    {
        internal abstract System.Drawing.Brush CreateGdiBrush();
    }

    public class SolidBrush : Brush
    {
        public SolidBrush(Color color)
        {
            Color = color;
        }

        /// <summary>A colour written "#AARRGGBB" (or "#RRGGBB", opaque).</summary>
        public SolidBrush(string color)
        {
            uint argb = uint.Parse(color.TrimStart('#'), NumberStyles.HexNumber);
            Color = Color.FromArgb((int)(color.Length == 7 ? argb | 0xFF000000 : argb));
        }

        internal Color Color { get; set; }

        internal override System.Drawing.Brush CreateGdiBrush() => new System.Drawing.SolidBrush(Color);
    }

    public class Pen
    {
        public Pen(Color color, float width)
        {
            Color = color;
            Width = width;
        }

        internal Color Color { get; set; }

        internal float Width { get; set; }

        public DashStyle DashStyle { get; set; }

        internal System.Drawing.Pen CreateGdiPen() => new System.Drawing.Pen(Color, Width) { DashStyle = DashStyle };
    }
}
