// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.ViewInfo, .Drawing): an editor's look for a
// value in a rectangle (view info) and the painters that draw it, used to draw editors without a control
// (grid cells, custom drawn rows).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public BaseEdit OwnerEdit { get; set; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle ClientRect { get; protected set; }
        public string DisplayText { get; protected set; }
        public AppearanceObject PaintAppearance => Item.Appearance;

        public virtual void CalcViewInfo(Graphics g)
        {
            ClientRect = Rectangle.Inflate(Bounds, -1, -1);
            DisplayText = Item.GetDisplayText(EditValue);
        }

        public virtual Size CalcBestFit(Graphics g)
        {
            var text = Item.GetDisplayText(EditValue);
            var size = g == null ? TextRenderer.MeasureText(text, Item.Appearance.GetFont()) : Size.Ceiling(g.MeasureString(text, Item.Appearance.GetFont()));
            return new Size(size.Width + 4, size.Height + 4);
        }
    }

    public class TextEditViewInfo : BaseEditViewInfo { public TextEditViewInfo(RepositoryItem item) : base(item) { } }
    public class ButtonEditViewInfo : TextEditViewInfo { public ButtonEditViewInfo(RepositoryItem item) : base(item) { } }
    public class LookUpEditViewInfo : ButtonEditViewInfo { public LookUpEditViewInfo(RepositoryItem item) : base(item) { } }
    public class RadioGroupViewInfo : BaseEditViewInfo { public RadioGroupViewInfo(RepositoryItem item) : base(item) { } }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        public CheckEditViewInfo(RepositoryItem item) : base(item) { }
        public CheckState CheckState => ((RepositoryItemCheckEdit)Item).GetCheckState(EditValue);
        public Rectangle CheckRect { get; private set; }

        public override void CalcViewInfo(Graphics g)
        {
            base.CalcViewInfo(g);
            // The glyph size is fixed at 13 by 13. DevExpress takes the check glyph's size from
            // the skin and scales it with the DPI.
            var glyph = new Size(13, 13);
            CheckRect = new Rectangle(Bounds.X + 1, Bounds.Y + (Bounds.Height - glyph.Height) / 2, glyph.Width, glyph.Height);
            DisplayText = ((RepositoryItemCheckEdit)Item).Caption;
        }

        /// <summary>The check box glyph plus the caption.</summary>
        public override Size CalcBestFit(Graphics g)
        {
            var caption = ((RepositoryItemCheckEdit)Item).Caption;
            var text = string.IsNullOrEmpty(caption) ? Size.Empty : TextRenderer.MeasureText(caption, Item.Appearance.GetFont());
            return new Size(13 + (text.Width > 0 ? text.Width + 4 : 0), Math.Max(13, text.Height));
        }
    }

    public class PictureEditViewInfo : BaseEditViewInfo
    {
        public PictureEditViewInfo(RepositoryItem item) : base(item) { }
        /// <summary>The whole image.</summary>
        public Rectangle PictureSourceBounds { get; private set; }
        /// <summary>Where the image is drawn, in the editor's client coordinates.</summary>
        public RectangleF PictureScreenBounds { get; private set; }

        public override void CalcViewInfo(Graphics g)
        {
            base.CalcViewInfo(g);
            var pe = OwnerEdit as PictureEdit;
            ClientRect = pe != null ? pe.PictureClientRect : Bounds;
            var image = pe?.Image;
            if (image == null) return;
            PictureSourceBounds = new Rectangle(0, 0, image.Width, image.Height);
            var p = (RepositoryItemPictureEdit)Item;
            PictureScreenBounds = p.SizeMode == Controls.PictureSizeMode.Clip
                ? new RectangleF(0, 0, (float)(image.Width * p.ZoomPercent / 100), (float)(image.Height * p.ZoomPercent / 100))
                : PictureEdit.PictureCanvas.ImageRect(image, ClientRect, p.SizeMode);
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public BaseEditViewInfo ViewInfo { get; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
    }

    public class BaseEditPainter
    {
        /// <summary>Draws the editor's background and display text.</summary>
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo;
            var a = vi.PaintAppearance;
            if (a.Options.UseBackColor) using (var b = a.GetBackBrush(info.Bounds)) info.Graphics.FillRectangle(b, info.Bounds);
            DrawText(info, vi.DisplayText, vi.ClientRect);
        }

        protected void DrawText(ControlGraphicsInfoArgs info, string text, Rectangle r)
        {
            if (string.IsNullOrEmpty(text)) return;
            var a = info.ViewInfo.PaintAppearance;
            using (var sf = a.TextOptions.GetStringFormat())
                info.Graphics.DrawString(text, a.GetFont(), info.Cache.GetSolidBrush(a.ForeColor.IsEmpty ? SystemColors.WindowText : a.ForeColor), r, sf);
        }
    }

    public class TextEditPainter : BaseEditPainter { }
    /// <summary>
    /// This painter draws no buttons. It inherits BaseEditPainter.Draw, which paints only the
    /// background and the text, while the DevExpress button edit painter also draws the editor's
    /// buttons.
    /// </summary>
    public class ButtonEditPainter : TextEditPainter { }
    public class RadioGroupPainter : BaseEditPainter { }

    public class CheckEditPainter : BaseEditPainter
    {
        public override void Draw(ControlGraphicsInfoArgs info)
        {
            var vi = (CheckEditViewInfo)info.ViewInfo;
            var image = ((RepositoryItemCheckEdit)vi.Item).ImageOptions.GetImage(vi.CheckState);
            if (image != null) info.Graphics.DrawImage(image, vi.CheckRect);
            else
            {
                var state = vi.CheckState == CheckState.Checked ? ButtonState.Checked : vi.CheckState == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal;
                // The box is drawn with WinForms ControlPaint in its flat style, not with a
                // DevExpress skin.
                ControlPaint.DrawCheckBox(info.Graphics, vi.CheckRect, state | ButtonState.Flat);
            }
            var textRect = Rectangle.FromLTRB(vi.CheckRect.Right + 3, vi.Bounds.Top, vi.Bounds.Right, vi.Bounds.Bottom);
            DrawText(info, vi.DisplayText, textRect);
        }
    }
}
