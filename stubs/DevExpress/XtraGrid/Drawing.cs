// Stand-in for the DevExpress WinForms suite (DevExpress.Utils.Drawing and the custom-draw arguments of the grid and
// tree list): an object being drawn (bounds, cache), the painter that draws its default look, and the shared cell
// drawing of grid and tree list (background, text or editor glyph, error mark).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Plain GDI+ painting calls.</summary>
    public class ObjectPaint
    {
        public static ObjectPaint Default { get; } = new ObjectPaint();
        public virtual void FillRectangle(Graphics g, Brush brush, Rectangle r) => g.FillRectangle(brush, r);
    }

    /// <summary>An object being drawn.</summary>
    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public ObjectPaint Paint => ObjectPaint.Default;
    }

    /// <summary>Draws an object's default look.</summary>
    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Custom drawing of a row part: the handler draws with Graphics (the default look through Painter) and sets Handled.</summary>
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(int rowHandle, ObjectInfoArgs info, AppearanceObject appearance, GraphicsCache cache, ObjectPainter painter, Rectangle bounds)
        { RowHandle = rowHandle; Info = info; Appearance = appearance; Cache = cache; Painter = painter; Bounds = bounds; }
        public int RowHandle { get; }
        public ObjectInfoArgs Info { get; }
        public AppearanceObject Appearance { get; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public ObjectPainter Painter { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid
{
    internal static class AppearanceHelper
    {
        /// <summary>Copies the values a source appearance sets onto a target.</summary>
        public static void Combine(AppearanceObject target, AppearanceObject source)
        {
            if (source == null) return;
            var o = source.Options;
            if (o.UseBackColor && !source.BackColor.IsEmpty) { target.BackColor = source.BackColor; if (!source.BackColor2.IsEmpty) target.BackColor2 = source.BackColor2; target.GradientMode = source.GradientMode; }
            if (o.UseForeColor && !source.ForeColor.IsEmpty) target.ForeColor = source.ForeColor;
            if (o.UseFont) target.Font = source.Font;
            if (source.FontSizeDelta != 0) target.FontSizeDelta = source.FontSizeDelta;
            if (source.FontStyleDelta != FontStyle.Regular) target.FontStyleDelta = source.FontStyleDelta;
            if (o.UseBorderColor) target.BorderColor = source.BorderColor;
            if (o.UseImage) target.Image = source.Image;
            if (o.UseTextOptions)
            {
                target.TextOptions.HAlignment = source.TextOptions.HAlignment; target.TextOptions.VAlignment = source.TextOptions.VAlignment;
                target.TextOptions.WordWrap = source.TextOptions.WordWrap; target.TextOptions.Trimming = source.TextOptions.Trimming;
                target.Options.UseTextOptions = true;
            }
        }

        /// <summary>Draws one cell: background, then the value as its editor shows it (check box, image or text), then an error mark.</summary>
        public static void DrawCell(Graphics g, Rectangle r, AppearanceObject a, RepositoryItem item, object value, string text, bool numeric, string error)
        {
            var back = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : SystemColors.Window;
            using (var b = !a.BackColor2.IsEmpty ? a.GetBackBrush(r) : new SolidBrush(back)) g.FillRectangle(b, r);
            var inner = Rectangle.Inflate(r, -2, 0);
            if (item is RepositoryItemCheckEdit check)
            {
                var vi = check.CreateViewInfo();
                vi.EditValue = value;
                vi.Bounds = new Rectangle(r.X + (r.Width - 15) / 2, r.Y, 15, r.Height);
                vi.CalcViewInfo(g);
                using (var cache = new GraphicsCache(g)) check.CreatePainter().Draw(new ControlGraphicsInfoArgs(vi, cache, vi.Bounds));
            }
            else if (item is RepositoryItemPictureEdit && value is Image img)
            {
                float scale = Math.Min(1f, Math.Min((float)inner.Width / img.Width, (float)inner.Height / img.Height));
                var size = new Size((int)(img.Width * scale), (int)(img.Height * scale));
                g.DrawImage(img, new Rectangle(inner.X + (inner.Width - size.Width) / 2, inner.Y + (inner.Height - size.Height) / 2, size.Width, size.Height));
            }
            else DrawText(g, inner, a, text, numeric);
            if (!string.IsNullOrEmpty(error))
            {
                using (var b = new SolidBrush(Color.Red))
                    g.FillPolygon(b, new[] { new Point(r.Right - 8, r.Top + 1), new Point(r.Right - 1, r.Top + 1), new Point(r.Right - 1, r.Top + 8) });
                using (var p = new Pen(Color.Red)) g.DrawRectangle(p, r.X, r.Y, r.Width - 2, r.Height - 2);
            }
        }

        public static void DrawText(Graphics g, Rectangle r, AppearanceObject a, string text, bool numeric)
        {
            if (string.IsNullOrEmpty(text)) return;
            var fore = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : SystemColors.WindowText;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
            var h = a.Options.UseTextOptions ? a.TextOptions.HAlignment : HorzAlignment.Default;
            if (h == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (h == HorzAlignment.Far || (h == HorzAlignment.Default && numeric)) flags |= TextFormatFlags.Right;
            if (a.Options.UseTextOptions && a.TextOptions.WordWrap == WordWrap.Wrap) flags = (flags & ~TextFormatFlags.EndEllipsis) | TextFormatFlags.WordBreak;
            else flags |= TextFormatFlags.SingleLine;
            TextRenderer.DrawText(g, text, a.GetFont(), r, fore, flags);
        }

        /// <summary>A [+] / [-] expand button.</summary>
        public static void DrawExpandButton(Graphics g, Rectangle r, bool expanded)
        {
            g.FillRectangle(SystemBrushes.Window, r);
            g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            int cy = r.Y + r.Height / 2, cx = r.X + r.Width / 2;
            g.DrawLine(SystemPens.ControlText, r.X + 2, cy, r.Right - 3, cy);
            if (!expanded) g.DrawLine(SystemPens.ControlText, cx, r.Y + 2, cx, r.Bottom - 3);
        }

        public static bool IsNumeric(object value) => value is int || value is long || value is short || value is decimal || value is double || value is float || value is byte || value is uint || value is ulong || value is ushort;
    }
}
