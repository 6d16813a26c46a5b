// Stand-in for the DevExpress WinForms suite (DevExpress.Utils): tool tips on top of System.Windows.Forms.ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// These tool tips are WinForms ToolTip text: a SuperToolTip is reduced to its title and
    /// contents strings, and no HTML, appearance or skin is applied, unlike DevExpress, which draws
    /// its own tool tip windows.
    /// </summary>
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public class ToolTipItem { public string Text { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTipSetupArgs
    {
        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
    }

    /// <summary>A tool tip with a title and contents.</summary>
    public class SuperToolTip
    {
        public string Title { get; private set; }
        public string Contents { get; private set; }
        public void Setup(SuperToolTipSetupArgs args) { Title = args.Title.Text; Contents = args.Contents.Text; }
        public override string ToString() => string.IsNullOrEmpty(Title) ? Contents : Title + Environment.NewLine + Contents;
    }

    /// <summary>What to show for the object under the mouse.</summary>
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point controlMousePosition)
        { SelectedControl = control; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tool tips for controls: fixed texts set per control, or what GetActiveObjectInfo answers for the point under the mouse.</summary>
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        public static ToolTipController DefaultController => defaultController ?? (defaultController = new ToolTipController());

        readonly ToolTip toolTip = new ToolTip();
        readonly HashSet<Control> clients = new HashSet<Control>();
        readonly Dictionary<Control, (string title, ToolTipIconType icon)> headers = new Dictionary<Control, (string, ToolTipIconType)>();
        object activeObject;

        public ToolTipController()
        {
            toolTip.ShowAlways = true;
            toolTip.Popup += (s, e) =>
            {
                var h = e.AssociatedControl != null && headers.TryGetValue(e.AssociatedControl, out var v) ? v : (null, ToolTipIconType.None);
                toolTip.ToolTipTitle = h.title ?? (h.icon != ToolTipIconType.None ? " " : string.Empty);
                toolTip.ToolTipIcon = ToIcon(h.icon);
            };
        }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void SetToolTip(Control control, string text) { if (control != null) toolTip.SetToolTip(control, text); }
        public void SetToolTipIconType(Control control, ToolTipIconType type) { if (control != null) headers[control] = (headers.TryGetValue(control, out var h) ? h.title : null, type); }
        /// <summary>Tool tips are plain text here, so the HTML setting has no effect.</summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean allow) { }

        /// <summary>Starts asking GetActiveObjectInfo while the mouse moves over the control.</summary>
        public void AddClientControl(Control control)
        {
            if (control == null || !clients.Add(control)) return;
            control.MouseMove += OnClientMouseMove;
            control.MouseLeave += OnClientMouseLeave;
        }

        void OnClientMouseMove(object sender, MouseEventArgs e)
        {
            var control = (Control)sender;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
            GetActiveObjectInfo?.Invoke(this, args);
            var info = args.Info;
            if (info == null) { HideHint(control); return; }
            if (Equals(info.Object, activeObject)) return;
            activeObject = info.Object;
            // The tip shows at once, 16 pixels right of and below the pointer, with no initial
            // delay, unlike the DevExpress controller, which waits for its InitialDelay.
            toolTip.Show(info.Text ?? string.Empty, control, new Point(e.X + 16, e.Y + 16));
        }
        void OnClientMouseLeave(object sender, EventArgs e) => HideHint((Control)sender);

        void HideHint(Control control) { activeObject = null; toolTip.Hide(control); }

        static ToolTipIcon ToIcon(ToolTipIconType t)
        {
            // WinForms tool tips have only info, warning and error icons, so Question shows the
            // info icon and Application and WindLogo show none, unlike DevExpress, which shows a
            // separate icon for each type.
            switch (t)
            {
                case ToolTipIconType.Error: case ToolTipIconType.Hand: return ToolTipIcon.Error;
                case ToolTipIconType.Warning: case ToolTipIconType.Exclamation: return ToolTipIcon.Warning;
                case ToolTipIconType.Information: case ToolTipIconType.Asterisk: case ToolTipIconType.Question: return ToolTipIcon.Info;
                default: return ToolTipIcon.None;
            }
        }

        /// <summary>Shows a control's tool tip text with the icon and title set for it.</summary>
        internal void Apply(Control control, string text, string title, ToolTipIconType icon)
        {
            if (control == null) return;
            headers[control] = (title, icon);
            toolTip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A component on a form that gives the controls a shared ToolTipController.</summary>
    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) { container?.Add(this); }
        public ToolTipController DefaultController => ToolTipController.DefaultController;
        public void SetAllowHtmlText(Control control, DefaultBoolean value) => DefaultController.SetAllowHtmlText(control, value);
    }

    public struct KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>Mouse event arguments with a Handled flag.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
            => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }
}
