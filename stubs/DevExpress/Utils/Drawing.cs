// Stand-in for the DevExpress WinForms suite (DevExpress.Utils.Drawing): painting helpers over GDI+.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>A Graphics with the brushes made for it kept for the time of one paint.</summary>
    public class GraphicsCache : IDisposable
    {
        readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public Brush GetSolidBrush(Color color) { if (!brushes.TryGetValue(color, out var b)) brushes[color] = b = new SolidBrush(color); return b; }
        public void Dispose()
        {
            foreach (var b in brushes.Values) b.Dispose();
            brushes.Clear();
        }
    }

    /// <summary>A shared measuring Graphics for code that has none at hand.</summary>
    public class GraphicsInfo
    {
        public static GraphicsInfo Default { get; } = new GraphicsInfo();
        Bitmap bitmap;
        int lockCount;
        public Graphics Graphics { get; private set; }

        public Graphics AddGraphics(Graphics graphics)
        {
            if (lockCount++ == 0)
            {
                if (graphics == null) { bitmap = new Bitmap(1, 1); Graphics = Graphics.FromImage(bitmap); }
                else Graphics = graphics;
            }
            return Graphics;
        }

        public void ReleaseGraphics()
        {
            if (lockCount == 0 || --lockCount > 0) return;
            if (bitmap != null) { Graphics.Dispose(); bitmap.Dispose(); bitmap = null; }
            Graphics = null;
        }
    }
}
