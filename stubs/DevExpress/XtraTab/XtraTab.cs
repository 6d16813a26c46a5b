// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTab): a tab control on the WinForms TabControl whose
// pages can be disabled (PageEnabled) and show an image and a tool tip in their header.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Imitates the DevExpress tab control on the WinForms TabControl: pages join through a
    /// collection that links them to their owner, every page Image goes into one shared ImageList
    /// rebuilt on each change, and selecting a disabled page is cancelled in OnSelecting.
    /// </summary>
    [Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
    public enum TabPageImagePosition { Default, Near, Far, Center }

    /// <summary>Appearances of a tab control's or page's parts.</summary>
    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        bool pageEnabled = true;
        Image image;

        public XtraTabPage() { UseVisualStyleBackColor = true; Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.ApplyTo(this); }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabControl TabControl { get; internal set; }

        /// <summary>A disabled page cannot be selected.</summary>
        public bool PageEnabled { get => pageEnabled; set { pageEnabled = value; Enabled = value; } }
        public Image Image { get => image; set { image = value; TabControl?.UpdateImages(); } }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value ?? string.Empty; }
        /// <summary>
        /// TooltipIconType is only stored in this stub and never used, while DevExpress shows the
        /// chosen icon in the page's tool tip.
        /// </summary>
        public ToolTipIconType TooltipIconType { get; set; }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public XtraTabPage Add(XtraTabPage page)
        {
            page.TabControl = owner;
            owner.BaseTabPages.Add(page);
            owner.UpdateImages();
            return page;
        }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public int IndexOf(XtraTabPage page) => owner.BaseTabPages.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => owner.BaseTabPages.OfType<XtraTabPage>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Tab control of XtraTabPages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        readonly ImageList images = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            ImageList = images;
            base.ShowToolTips = true;
        }

        internal TabPageCollection BaseTabPages => base.TabPages;
        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public string PaintStyleName { get; set; }
        /// <summary>
        /// HeaderButtons, HeaderButtonsShowMode, PaintStyleName and the border styles are only
        /// stored in this stub and never drawn, unlike DevExpress, which paints header buttons and
        /// borders from them.
        /// </summary>
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public bool UseDisabledStatePainter { get; set; } = true;
        public TabPageImagePosition PageImagePosition { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public new DefaultBoolean ShowToolTips { get => base.ShowToolTips ? DefaultBoolean.True : DefaultBoolean.False; set => base.ShowToolTips = value != DefaultBoolean.False; }
        public DefaultBoolean MultiLine { get => Multiline ? DefaultBoolean.True : DefaultBoolean.False; set => Multiline = value == DefaultBoolean.True; }

        /// <summary>False hides the tab headers (the pages are then switched from code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                base.Appearance = value == DefaultBoolean.False ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = value == DefaultBoolean.False ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = value == DefaultBoolean.False ? new Size(0, 1) : Size.Empty;
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && BaseTabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedIndex;
            set { if (value >= 0 && value < TabCount) SelectedIndex = value; }
        }

        /// <summary>Shows each page's Image in its header.</summary>
        internal void UpdateImages()
        {
            images.Images.Clear();
            foreach (var p in TabPages)
            {
                if (p.Image != null) { images.Images.Add(p.Image); p.ImageIndex = images.Images.Count - 1; }
                else p.ImageIndex = -1;
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.TabPage is XtraTabPage page && !page.PageEnabled) e.Cancel = true;
        }

        bool initializing;
        void ISupportInitialize.BeginInit() { initializing = true; SuspendLayout(); }
        void ISupportInitialize.EndInit()
        {
            initializing = false;
            ResumeLayout();
            InitializingBindings.HandOn(this, () => OnBindingContextChanged(EventArgs.Empty));
        }

        public override BindingContext BindingContext { get => initializing ? null : base.BindingContext; set => base.BindingContext = value; }
    }
}
