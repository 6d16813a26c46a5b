// Stand-in for the DevExpress WinForms suite (DevExpress.XtraWizard): a wizard control showing one page at a time
// with a header and Back / Next / Finish / Cancel buttons, raising the events that let the code validate, skip
// or stop page changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        /// <summary>Set false to stay on the page.</summary>
        public bool Valid { get; set; } = true;
    }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; protected set; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) : base(prevPage, page, direction) { }
        /// <summary>The page to go to; a handler may send the wizard to another page.</summary>
        public new BaseWizardPage Page { get => base.Page; set => base.Page = value; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        /// <summary>Set to stop the wizard's own action (moving, finishing, closing).</summary>
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    /// <summary>A page of the wizard: a panel holding the page's controls.</summary>
    [ToolboxItem(false)]
    public class BaseWizardPage : Panel
    {
        bool allowNext = true;
        public BaseWizardPage() { Dock = DockStyle.Fill; Visible = false; }
        internal WizardControl Owner => Parent?.Parent as WizardControl;
        public bool AllowNext { get => allowNext; set { allowNext = value; Owner?.UpdateButtons(); } }
        public event WizardPageValidatingEventHandler PageValidating;
        /// <summary>Raised when the wizard leaves the page forward (or finishes on it).</summary>
        public event EventHandler PageCommit;

        /// <summary>Runs PageValidating; false stops the move.</summary>
        internal bool RaiseValidating()
        {
            var e = new WizardPageValidatingEventArgs();
            PageValidating?.Invoke(this, e);
            return e.Valid;
        }
        internal void RaiseCommit() => PageCommit?.Invoke(this, EventArgs.Empty);
        internal virtual string HeaderDescription => null;
    }

    public class WizardPage : BaseWizardPage
    {
        string descriptionText;
        /// <summary>The header's second line; a change shows at once on the selected page.</summary>
        public string DescriptionText { get => descriptionText; set { descriptionText = value; Owner?.RefreshHeader(this); } }
        internal override string HeaderDescription => DescriptionText;
    }

    /// <summary>The first page; its foot says how to go on (DevExpress's default proceed text).</summary>
    public class WelcomeWizardPage : BaseWizardPage
    {
        public WelcomeWizardPage() { Controls.Add(new Label { Text = "To continue, click Next.", Dock = DockStyle.Bottom, Height = 24, Padding = new Padding(16, 0, 0, 0) }); }
    }

    /// <summary>The last page; its foot says how to close (DevExpress's default finish text).</summary>
    public class CompletionWizardPage : BaseWizardPage
    {
        public CompletionWizardPage() { Controls.Add(new Label { Text = "To close this wizard, click Finish.", Dock = DockStyle.Bottom, Height = 24, Padding = new Padding(16, 0, 0, 0) }); }
    }

    public class WizardPageCollection : IEnumerable<BaseWizardPage>
    {
        readonly WizardControl owner;
        readonly List<BaseWizardPage> pages = new List<BaseWizardPage>();
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        internal int Count => pages.Count;
        internal BaseWizardPage this[int index] => pages[index];
        internal int IndexOf(BaseWizardPage page) => pages.IndexOf(page);
        public void AddRange(BaseWizardPage[] items)
        {
            foreach (var p in items)
                if (p != null && !pages.Contains(p)) { pages.Add(p); owner.OnPageAdded(p); }
        }
        public IEnumerator<BaseWizardPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Shows the selected page between a header (page title and description) and the command buttons.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = SystemColors.Window };
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 22, Font = new Font(Control.DefaultFont, FontStyle.Bold), Padding = new Padding(8, 6, 0, 0) };
        readonly Label description = new Label { Dock = DockStyle.Fill, Padding = new Padding(16, 2, 8, 0) };
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
        readonly Button backButton = new Button { Text = "< Back", AutoSize = true };
        readonly Button nextButton = new Button { Text = "Next >", AutoSize = true };
        readonly Button finishButton = new Button { Text = "Finish", AutoSize = true };
        readonly Button cancelButton = new Button { Text = "Cancel", AutoSize = true };
        readonly Stack<BaseWizardPage> history = new Stack<BaseWizardPage>();
        BaseWizardPage selectedPage;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            header.Controls.Add(description);
            header.Controls.Add(title);
            buttons.Controls.AddRange(new Control[] { cancelButton, finishButton, nextButton, backButton });
            Controls.Add(body);
            Controls.Add(header);
            Controls.Add(buttons);
            Dock = DockStyle.Fill;
            backButton.Click += (s, e) => OnBack();
            nextButton.Click += (s, e) => OnNext();
            finishButton.Click += (s, e) => OnFinish();
            cancelButton.Click += (s, e) => OnCancel();
            Controls.SetChildIndex(body, 0);
        }

        public WizardPageCollection Pages { get; }
        /// <summary>
        /// This value is stored and never read, so no page change is ever animated in this stub.
        /// DevExpress animates the transition between pages when this property is true.
        /// </summary>
        public bool AllowTransitionAnimation { get; set; }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;

        public BaseWizardPage SelectedPage
        {
            get => selectedPage;
            set { if (value != null && Pages.IndexOf(value) >= 0 && value != selectedPage) ChangePage(value, Pages.IndexOf(value) >= SelectedPageIndex ? Direction.Forward : Direction.Backward, false); }
        }

        int SelectedPageIndex => selectedPage == null ? -1 : Pages.IndexOf(selectedPage);

        /// <summary>Goes on as if Next were clicked.</summary>
        public void SetNextPage() => OnNext();

        internal void OnPageAdded(BaseWizardPage page)
        {
            page.Visible = false;
            body.Controls.Add(page);
            if (selectedPage == null) ShowPage(page);
            UpdateButtons();
        }

        void ShowPage(BaseWizardPage page)
        {
            if (selectedPage != null) selectedPage.Visible = false;
            selectedPage = page;
            if (page == null) return;
            page.Visible = true;
            page.BringToFront();
            RefreshHeader(page);
            UpdateButtons();
        }

        /// <summary>Shows the selected page's title and description; the description's HTML tags are drawn as a
        /// DevExpress header draws them, as formatting (here: left out).</summary>
        internal void RefreshHeader(BaseWizardPage page)
        {
            if (page != selectedPage || page == null) return;
            title.Text = page.Text;
            description.Text = page.HeaderDescription == null ? null : System.Text.RegularExpressions.Regex.Replace(page.HeaderDescription, "<[^>]*>", "");
            header.Visible = !(page is WelcomeWizardPage || page is CompletionWizardPage) || !string.IsNullOrEmpty(page.Text);
        }

        internal void UpdateButtons()
        {
            var p = selectedPage;
            int i = SelectedPageIndex;
            bool last = p is CompletionWizardPage || i == Pages.Count - 1;
            backButton.Enabled = p != null && !(p is WelcomeWizardPage) && (history.Count > 0 || i > 0);
            nextButton.Visible = !last;
            nextButton.Enabled = p != null && p.AllowNext;
            finishButton.Visible = last;
        }

        BaseWizardPage FollowingPage(Direction direction)
        {
            if (direction == Direction.Forward)
            {
                int i = SelectedPageIndex + 1;
                return i < Pages.Count ? Pages[i] : null;
            }
            if (history.Count > 0) return history.Peek();
            int j = SelectedPageIndex - 1;
            return j >= 0 ? Pages[j] : null;
        }

        /// <summary>Moves to another page: the current page validates (forward), SelectedPageChanging may redirect or stop.</summary>
        bool ChangePage(BaseWizardPage target, Direction direction, bool validate)
        {
            var prev = selectedPage;
            if (validate && prev != null && direction == Direction.Forward && !prev.RaiseValidating()) return false;
            var e = new WizardPageChangingEventArgs(prev, target, direction);
            SelectedPageChanging?.Invoke(this, e);
            // A SelectedPageChanging handler can stop the move only by setting Page to null,
            // because these args have no Cancel flag. DevExpress's WizardPageChangingEventArgs has
            // a Cancel property for this.
            if (e.Page == null) return false;
            if (prev != null)
            {
                if (direction == Direction.Forward) { prev.RaiseCommit(); history.Push(prev); }
                else if (history.Count > 0 && history.Peek() == e.Page) history.Pop();
            }
            ShowPage(e.Page);
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, e.Page, direction));
            return true;
        }

        void OnNext()
        {
            var e = new WizardCommandButtonClickEventArgs(selectedPage);
            NextClick?.Invoke(this, e);
            if (e.Handled || selectedPage == null) return;
            var target = FollowingPage(Direction.Forward);
            if (target != null) ChangePage(target, Direction.Forward, true);
        }

        void OnBack()
        {
            var e = new WizardCommandButtonClickEventArgs(selectedPage);
            PrevClick?.Invoke(this, e);
            if (e.Handled || selectedPage == null) return;
            var target = FollowingPage(Direction.Backward);
            if (target != null) ChangePage(target, Direction.Backward, false);
        }

        void OnFinish()
        {
            if (selectedPage != null && !selectedPage.RaiseValidating()) return;
            var e = new CancelEventArgs();
            FinishClick?.Invoke(this, e);
            if (e.Cancel) return;
            selectedPage?.RaiseCommit();
            var form = FindForm();
            if (form != null && form.Modal) form.DialogResult = DialogResult.OK;
            else form?.Close();
        }

        void OnCancel()
        {
            var e = new CancelEventArgs();
            CancelClick?.Invoke(this, e);
            if (e.Cancel) return;
            var form = FindForm();
            if (form != null && form.Modal) form.DialogResult = DialogResult.Cancel;
            else form?.Close();
        }

        /// <summary>A page added to the control's Controls goes into the page area.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage page)
            {
                body.Controls.Add(page);
                page.Visible = page == selectedPage;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            var form = FindForm();
            if (form != null && form.CancelButton == null) form.CancelButton = cancelButton;
        }

        void ISupportInitialize.BeginInit() => SuspendLayout();
        /// <summary>Shows the first page, or the header of the one shown (its text is set after it was added).</summary>
        void ISupportInitialize.EndInit() { ResumeLayout(); if (selectedPage == null && Pages.Count > 0) ShowPage(Pages[0]); else RefreshHeader(selectedPage); }
    }
}
