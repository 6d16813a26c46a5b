// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): the record navigator (a row of buttons
// such as Append / Remove / EndEdit); a data control's navigator derives from NavigatorBase and does the actions.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Builds one NavigatorButton per action, each pointing back at its NavigatorBase, so changing
    /// Enabled or Visible makes the owner rebuild its strip of WinForms buttons. Each strip button
    /// keeps its NavigatorButton in Tag. A click goes through PerformClick to ButtonClick and then
    /// to DoAction, which does nothing here unless a subclass overrides it.
    /// </summary>
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public class NavigatorButtonBase
    {
        internal NavigatorBase Owner;
        bool enabled = true, visible = true;
        public NavigatorButtonBase(NavigatorButtonType type, string hint) { ButtonType = type; Hint = hint; }
        public NavigatorButtonType ButtonType { get; }
        public string Hint { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Owner?.RefreshButtons(); } }
        public bool Visible { get => visible; set { visible = value; Owner?.RefreshButtons(); } }
    }

    public class NavigatorButton : NavigatorButtonBase
    {
        public NavigatorButton(NavigatorButtonType type, string hint) : base(type, hint) { }
    }

    public class NavigatorButtons
    {
        internal NavigatorButtons(NavigatorBase owner)
        {
            First = Make(NavigatorButtonType.First, "First", owner); PrevPage = Make(NavigatorButtonType.PrevPage, "Previous page", owner);
            Prev = Make(NavigatorButtonType.Prev, "Previous", owner); Next = Make(NavigatorButtonType.Next, "Next", owner);
            NextPage = Make(NavigatorButtonType.NextPage, "Next page", owner); Last = Make(NavigatorButtonType.Last, "Last", owner);
            Append = Make(NavigatorButtonType.Append, "Append", owner); Remove = Make(NavigatorButtonType.Remove, "Delete", owner);
            Edit = Make(NavigatorButtonType.Edit, "Edit", owner); EndEdit = Make(NavigatorButtonType.EndEdit, "End edit", owner);
            CancelEdit = Make(NavigatorButtonType.CancelEdit, "Cancel edit", owner);
        }
        NavigatorButton Make(NavigatorButtonType type, string hint, NavigatorBase owner) { var b = new NavigatorButton(type, hint) { Owner = owner }; All.Add(b); return b; }
        internal List<NavigatorButton> All { get; } = new List<NavigatorButton>();
        public NavigatorButton First { get; }
        public NavigatorButton PrevPage { get; }
        public NavigatorButton Prev { get; }
        public NavigatorButton Next { get; }
        public NavigatorButton NextPage { get; }
        public NavigatorButton Last { get; }
        public NavigatorButton Append { get; }
        public NavigatorButton Remove { get; }
        public NavigatorButton Edit { get; }
        public NavigatorButton EndEdit { get; }
        public NavigatorButton CancelEdit { get; }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>A strip of navigation buttons; a click raises ButtonClick and, unless handled, DoAction.</summary>
    public class NavigatorBase : Control
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        string toolTip, toolTipTitle;
        ToolTipIconType toolTipIconType;

        public NavigatorBase()
        {
            Buttons = new NavigatorButtons(this);
            Controls.Add(panel);
            Size = new Size(240, 22);
            RefreshButtons();
        }

        public NavigatorButtons Buttons { get; }
        /// <summary>
        /// Only stored: this stub never draws the record text whose position DevExpress sets with
        /// TextLocation.
        /// </summary>
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; UpdateToolTip(); } }
        public string ToolTipTitle { get => toolTipTitle; set { toolTipTitle = value; UpdateToolTip(); } }
        public ToolTipIconType ToolTipIconType { get => toolTipIconType; set { toolTipIconType = value; UpdateToolTip(); } }
        void UpdateToolTip() => ToolTipController.DefaultController.Apply(this, toolTip, toolTipTitle, toolTipIconType);
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public event NavigatorButtonClickEventHandler ButtonClick;

        static readonly Dictionary<NavigatorButtonType, string> glyphs = new Dictionary<NavigatorButtonType, string>
        {
            [NavigatorButtonType.First] = "|◄", [NavigatorButtonType.PrevPage] = "◄◄", [NavigatorButtonType.Prev] = "◄",
            [NavigatorButtonType.Next] = "►", [NavigatorButtonType.NextPage] = "►►", [NavigatorButtonType.Last] = "►|",
            [NavigatorButtonType.Append] = "+", [NavigatorButtonType.Remove] = "−", [NavigatorButtonType.Edit] = "✎",
            [NavigatorButtonType.EndEdit] = "✓", [NavigatorButtonType.CancelEdit] = "✗",
        };

        internal void RefreshButtons()
        {
            if (Buttons == null) return;
            panel.Controls.Clear();
            foreach (var b in Buttons.All)
            {
                if (!b.Visible) continue;
                var button = new Button { Text = glyphs[b.ButtonType], Width = 24, Height = 20, Enabled = b.Enabled, FlatStyle = FlatStyle.Flat, Margin = Padding.Empty, TabStop = false, Tag = b };
                ToolTipController.DefaultController.SetToolTip(button, b.Hint);
                button.Click += (s, e) => PerformClick((NavigatorButtonBase)((Button)s).Tag);
                panel.Controls.Add(button);
            }
        }

        public void PerformClick(NavigatorButtonBase button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
            if (!e.Handled) DoAction(button.ButtonType);
        }

        /// <summary>What a button does (moving, appending, removing records) — done by the data control's navigator.</summary>
        protected virtual void DoAction(NavigatorButtonType type) { }
    }
}
