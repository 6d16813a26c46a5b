// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars.Docking): dock panels. A root panel is docked at
// its edge of the manager's form, inside the bars' dock controls, with its caption above its contents; panels are
// neither floated nor moved here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum DockMode { Standard, VS2005 }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Left, Top, Bottom, Right, Fill }

    public class DockingOptions
    {
        public bool FloatOnDblClick { get; set; } = true;
        public bool HideImmediatelyOnAutoHide { get; set; }
    }

    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = System.Windows.Forms.DockStyle.Fill; }
    }

    /// <summary>A panel docked at an edge of the form, with a caption bar.</summary>
    public class DockPanel : Panel
    {
        DockingStyle dock = DockingStyle.Left;
        Size originalSize = new Size(200, 200);

        public DockPanel()
        {
            Padding = new System.Windows.Forms.Padding(0, Control.DefaultFont.Height + 6, 0, 0);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ApplyDock();
        }

        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new DockingStyle Dock { get => dock; set { dock = value; ApplyDock(); } }
        /// <summary>The size the panel takes when docked (its width at the left or right, its height at the top or bottom).</summary>
        public Size OriginalSize { get => originalSize; set { originalSize = value; ApplyDock(); } }

        void ApplyDock()
        {
            base.Dock = dock == DockingStyle.Top ? DockStyle.Top : dock == DockingStyle.Bottom ? DockStyle.Bottom
                : dock == DockingStyle.Right ? DockStyle.Right : dock == DockingStyle.Fill ? DockStyle.Fill : DockStyle.Left;
            if (dock == DockingStyle.Left || dock == DockingStyle.Right) Width = originalSize.Width;
            else if (dock == DockingStyle.Top || dock == DockingStyle.Bottom) Height = originalSize.Height;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var caption = new Rectangle(0, 0, Width, Padding.Top);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(caption, -4, 0), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>Puts the root panels on the form, inside the controls named in TopZIndexControls (the bars).</summary>
    public class DockManager : Component, ISupportInitialize
    {
        Control form;
        bool initializing;

        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public Helpers.DockMode DockMode { get; set; }
        public object MenuManager { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        /// <summary>Type names of the controls kept outside (docked before) the panels.</summary>
        public List<string> TopZIndexControls { get; } = new List<string>();
        public Control Form { get => form; set { form = value; Place(); } }

        void ISupportInitialize.BeginInit() => initializing = true;
        void ISupportInitialize.EndInit() { initializing = false; Place(); }

        void Place()
        {
            if (initializing || form == null) return;
            foreach (var panel in RootPanels)
            {
                if (panel.Parent != form) form.Controls.Add(panel);
                // Controls later in the collection dock first: the panel goes just before the outer ones.
                var outer = form.Controls.Cast<Control>().Where(c => c != panel && TopZIndexControls.Contains(c.GetType().FullName)).ToList();
                if (outer.Count > 0) form.Controls.SetChildIndex(panel, outer.Min(c => form.Controls.GetChildIndex(c)));
            }
        }
    }
}
