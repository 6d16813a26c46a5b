// Stand-in for MindFusion.UI.WinForms.Button: a push button painted with the brushes given for
// its states (normal, mouse over, pressed, disabled), raising Click when clicked or when Space or
// Enter is pressed on it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MindFusion.UI.WinForms
{
    public class Button : Control
    {
        private bool over, down;

        public Button()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.StandardClick, true);
            BorderThickness = 1;
        }

        public MindFusion.Drawing.Brush BackgroundBrush { get; set; }
        public MindFusion.Drawing.Brush BackgroundBrushDisabled { get; set; }
        public MindFusion.Drawing.Brush BackgroundBrushDown { get; set; }
        public MindFusion.Drawing.Brush BackgroundBrushOver { get; set; }
        public MindFusion.Drawing.Brush BorderBrush { get; set; }
        public MindFusion.Drawing.Brush BorderBrushDisabled { get; set; }
        public MindFusion.Drawing.Brush BorderBrushDown { get; set; }
        public MindFusion.Drawing.Brush BorderBrushOver { get; set; }
        public MindFusion.Drawing.Brush ForegroundBrush { get; set; }
        public MindFusion.Drawing.Brush ForegroundBrushDisabled { get; set; }
        public MindFusion.Drawing.Brush ForegroundBrushDown { get; set; }
        public MindFusion.Drawing.Brush ForegroundBrushOver { get; set; }

        /// <summary>Width of the border in pixels; 0 draws none.</summary>
        public int BorderThickness { get; set; }

        private MindFusion.Drawing.Brush Pick(MindFusion.Drawing.Brush normal, MindFusion.Drawing.Brush disabled,
            MindFusion.Drawing.Brush pressed, MindFusion.Drawing.Brush hovered) =>
            (!Enabled ? disabled : down ? pressed : over ? hovered : null) ?? normal;

        protected override void OnPaint(PaintEventArgs e)
        {
            var back = Pick(BackgroundBrush, BackgroundBrushDisabled, BackgroundBrushDown, BackgroundBrushOver);
            var border = Pick(BorderBrush, BorderBrushDisabled, BorderBrushDown, BorderBrushOver);
            var fore = Pick(ForegroundBrush, ForegroundBrushDisabled, ForegroundBrushDown, ForegroundBrushOver);
            using (var fill = back?.CreateGdiBrush() ?? new System.Drawing.SolidBrush(SystemColors.Control))
                e.Graphics.FillRectangle(fill, ClientRectangle);
            if (BorderThickness > 0 && border != null)
                using (var brush = border.CreateGdiBrush())
                using (var pen = new System.Drawing.Pen(brush, BorderThickness) { Alignment = System.Drawing.Drawing2D.PenAlignment.Inset })
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            Color color = (fore as MindFusion.Drawing.SolidBrush)?.Color ?? ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, color,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            if (Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -3, -3));
        }

        protected override void OnMouseEnter(EventArgs e) { over = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { over = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { down = e.Button == MouseButtons.Left; Focus(); Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
                OnClick(EventArgs.Empty);
        }
    }
}
