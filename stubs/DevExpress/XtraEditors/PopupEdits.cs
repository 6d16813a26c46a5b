// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): the editors with a drop-down window
// (ComboBoxEdit, LookUpEdit, SearchLookUpEdit, DateEdit). The drop-down is a borderless form under the editor.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils.Win
{
    /// <summary>An editor with a drop-down window.</summary>
    public interface IPopupControl
    {
        Control PopupWindow { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum FindMode { Default, Always, FindClick }

    /// <summary>A text editor whose combo button opens a drop-down window (made by CreatePopupForm).</summary>
    public class PopupBaseEdit : ButtonEdit, IPopupControl
    {
        static readonly object popup = new object();
        PopupBaseForm popupForm;
        int closedTick;

        public override string EditorTypeName => "PopupBaseEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event EventHandler Popup { add => Events.AddHandler(popup, value); remove => Events.RemoveHandler(popup, value); }

        public Control PopupWindow => popupForm;
        public bool IsPopupOpen => popupForm != null && popupForm.Visible;

        protected virtual PopupBaseForm CreatePopupForm() => null;

        protected override void HookInnerControl(Control inner)
        {
            base.HookInnerControl(inner);
            inner.Click += (s, e) => { if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) ShowPopup(); };
        }

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) ClosePopup(false);
                else if (Environment.TickCount - closedTick > 250) ShowPopup();
            }
            base.OnClickButton(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
            base.OnKeyDown(e);
        }

        /// <summary>Opens the drop-down under the editor.</summary>
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            var query = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, query);
            if (query.Cancel) return;
            popupForm = CreatePopupForm();
            if (popupForm == null) return;
            popupForm.OwnerEdit = this;
            var size = popupForm.CalcSize(Width);
            popupForm.Size = size;
            var screen = Screen.FromControl(this).WorkingArea;
            var p = PointToScreen(new Point(0, Height));
            if (p.Y + size.Height > screen.Bottom) p.Y = PointToScreen(Point.Empty).Y - size.Height;
            if (p.X + size.Width > screen.Right) p.X = Math.Max(screen.Left, screen.Right - size.Width);
            popupForm.Location = p;
            popupForm.Show(FindForm());
            popupForm.FocusContent();
            (Events[popup] as EventHandler)?.Invoke(this, EventArgs.Empty);
        }

        public void ClosePopup() => ClosePopup(true);

        /// <summary>Closes the drop-down; an accepted choice becomes the value.</summary>
        protected internal void ClosePopup(bool accept)
        {
            var form = popupForm;
            if (form == null) return;
            popupForm = null;
            closedTick = Environment.TickCount;
            var value = form.ResultValue;
            form.Hide();
            form.Dispose();
            if (accept) ChangeValue(value, true);
            if (InnerControl != null && InnerControl.CanFocus) InnerControl.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) popupForm?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A text editor with a list of items to pick from.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        static readonly object selectedIndexChanged = new object();

        public override string EditorTypeName => "ComboBoxEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged { add => Events.AddHandler(selectedIndexChanged, value); remove => Events.RemoveHandler(selectedIndexChanged, value); }

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i], EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            (Events[selectedIndexChanged] as EventHandler)?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Typed text that names an item selects that item.</summary>
        protected override object ExtractParsedValue(ConvertEditValueEventArgs e)
        {
            var value = base.ExtractParsedValue(e);
            if (value is string s)
                foreach (var item in Properties.Items)
                    if (Convert.ToString(item) == s) return item;
            return value;
        }

        /// <summary>
        /// The list always shows at most 7 rows in this stub, while the real ComboBoxEdit takes the
        /// row count from Properties.DropDownRows.
        /// </summary>
        protected override PopupBaseForm CreatePopupForm() => new PopupListBoxForm(Properties.Items.Cast<object>().ToList(), SelectedIndex, 7);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!IsPopupOpen && !e.Alt && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && Properties.Items.Count > 0 && !Properties.ReadOnly)
            {
                int i = Math.Max(-1, Math.Min(Properties.Items.Count - 1, SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1)));
                if (i >= 0) ChangeValue(Properties.Items[i], true);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>Common part of the editors showing one row of a data source: the value is the row's ValueMember.
    /// Typed text selects the row showing that text when the editor is left (or Enter is pressed); text matching no
    /// row goes to ProcessNewValue, whose handler may add the row.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        static readonly object processNewValue = new object();
        IBindingList hookedList;
        string typedText;

        public override string EditorTypeName => "LookUpEditBase";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public event ProcessNewValueEventHandler ProcessNewValue { add => Events.AddHandler(processNewValue, value); remove => Events.RemoveHandler(processNewValue, value); }

        protected override void OnPropertiesChanged()
        {
            HookDataSource();
            base.OnPropertiesChanged();
        }

        /// <summary>Re-reads the rows when a bindable data source reports a change.</summary>
        void HookDataSource()
        {
            var list = (Properties.DataSource as IBindingList) ?? (Properties.DataSource as IListSource)?.GetList() as IBindingList;
            if (ReferenceEquals(list, hookedList)) return;
            if (hookedList != null) hookedList.ListChanged -= OnDataSourceListChanged;
            hookedList = list;
            if (hookedList != null) hookedList.ListChanged += OnDataSourceListChanged;
        }

        void OnDataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            Properties.DataAdapter.Refresh();
            if (typedText == null) UpdateDisplayText();
        }

        /// <summary>The data source row of the current value.</summary>
        public virtual object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);

        public int ItemIndex
        {
            get => Properties.GetIndexByKeyValue(EditValue);
            set => EditValue = Properties.GetKeyValue(value);
        }

        public override string Text { get => base.Text; set => EditValue = Properties.GetKeyValueByDisplayValue(value); }

        /// <summary>Typing only keeps the text; it is taken when the editor is left.</summary>
        protected override void ParseInnerText(string text) => typedText = text;

        /// <summary>Selects the row showing the typed text, asking ProcessNewValue for text no row shows.</summary>
        void CommitTypedText()
        {
            var text = typedText;
            typedText = null;
            if (text == null) return;
            if (text.Length == 0) { ChangeValue(null, true); return; }
            for (int i = 0; i < Properties.DataAdapter.ItemCount; i++)
                if (string.Equals(Properties.GetRowDisplayText(i), text, StringComparison.CurrentCultureIgnoreCase)) { ChangeValue(Properties.GetKeyValue(i), true); return; }
            var args = new ProcessNewValueEventArgs(text);
            (Events[processNewValue] as ProcessNewValueEventHandler)?.Invoke(this, args);
            Properties.RaiseProcessNewValue(this, args);
            if (args.Handled)
            {
                Properties.DataAdapter.Refresh();
                var key = Properties.GetKeyValueByDisplayValue(args.DisplayValue);
                if (key != null) { ChangeValue(key, true); return; }
            }
            UpdateDisplayText();
        }

        /// <summary>
        /// Properties.SearchMode is never read in this stub, so typed text is matched against the
        /// rows only here or on Enter, whereas the real lookup editors in AutoComplete mode
        /// complete the text and pick the row while the user types.
        /// </summary>
        protected override void OnEditorLeave(EventArgs e)
        {
            CommitTypedText();
            base.OnEditorLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) CommitTypedText();
            if (!IsPopupOpen && !Properties.ReadOnly && !e.Alt && typedText == null)
            {
                int count = Properties.DataAdapter.ItemCount, i = ItemIndex;
                if (e.KeyCode == Keys.Down && count > 0) { ChangeValue(Properties.GetKeyValue(Math.Min(count - 1, i + 1)), true); e.Handled = true; }
                else if (e.KeyCode == Keys.Up && count > 0 && i > 0) { ChangeValue(Properties.GetKeyValue(i - 1), true); e.Handled = true; }
            }
            base.OnKeyDown(e);
        }

        public override void ShowPopup()
        {
            typedText = null;
            base.ShowPopup();
        }
    }

    /// <summary>An editor whose value is picked from the rows of a data source, shown in columns in the drop-down.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override PopupBaseForm CreatePopupForm()
        {
            var p = Properties;
            var columns = p.Columns.Cast<LookUpColumnInfo>().Where(c => c.Visible).ToList();
            if (columns.Count == 0) columns.Add(new LookUpColumnInfo(p.DisplayMember));
            return new PopupLookUpEditForm(p, columns, p.ShowHeader, ItemIndex, p.DropDownRows);
        }
    }

    /// <summary>A lookup whose drop-down has a find box filtering the rows.</summary>
    public class SearchLookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName => "SearchLookUpEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;

        protected override PopupBaseForm CreatePopupForm() => new PopupSearchLookUpEditForm(Properties, ItemIndex);
    }

    /// <summary>A date editor with a calendar drop-down.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "DateEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        [Browsable(false)]
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override object ExtractParsedValue(ConvertEditValueEventArgs e)
        {
            var value = base.ExtractParsedValue(e);
            if (value is string s) return DateTime.TryParse(s, out var d) ? d : (s.Length == 0 ? null : EditValue);
            return value;
        }

        protected override PopupBaseForm CreatePopupForm() => new PopupDateEditForm(EditValue as DateTime?, Properties);
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down window of a popup editor; closes (cancelling) when it loses activation.</summary>
    public class PopupBaseForm : Form
    {
        public PopupBaseForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            Padding = new Padding(1);
            BackColor = SystemColors.ControlDark;
        }

        public PopupBaseEdit OwnerEdit { get; internal set; }
        /// <summary>The value chosen in the drop-down.</summary>
        public virtual object ResultValue => OwnerEdit?.EditValue;

        protected internal virtual Size CalcSize(int editorWidth) => new Size(Math.Max(editorWidth, 150), 160);
        protected internal virtual void FocusContent() { }

        protected void Accept() => OwnerEdit?.ClosePopup(true);
        protected void Cancel() => OwnerEdit?.ClosePopup(false);

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (Visible) BeginInvoke(new Action(Cancel));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) { Cancel(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter) { Accept(); e.Handled = true; }
        }
    }

    /// <summary>The item list of a ComboBoxEdit.</summary>
    public class PopupListBoxForm : PopupBaseForm
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, IntegralHeight = false };
        readonly int rows;

        public PopupListBoxForm(IList items, int selectedIndex, int rows)
        {
            this.rows = Math.Max(1, rows);
            foreach (var i in items) list.Items.Add(i);
            if (selectedIndex >= 0 && selectedIndex < list.Items.Count) list.SelectedIndex = selectedIndex;
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) Accept(); };
            Controls.Add(list);
        }

        public override object ResultValue => list.SelectedIndex >= 0 ? list.SelectedItem : OwnerEdit?.EditValue;
        protected internal override Size CalcSize(int editorWidth) => new Size(editorWidth, Math.Min(list.Items.Count, rows) * list.ItemHeight + 4);
        protected internal override void FocusContent() => list.Focus();
    }

    /// <summary>The rows of a LookUpEdit in columns.</summary>
    public class PopupLookUpEditForm : PopupBaseForm
    {
        protected readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, BorderStyle = BorderStyle.None };
        protected readonly RepositoryItemLookUpEditBase item;
        readonly int rows;

        public PopupLookUpEditForm(RepositoryItemLookUpEditBase item, System.Collections.Generic.IList<LookUpColumnInfo> columns, bool showHeader, int selectedIndex, int rows)
        {
            this.item = item;
            this.rows = Math.Max(1, rows);
            list.HeaderStyle = showHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            // Every column is auto-sized to its texts (width -2), so LookUpColumnInfo.Width has no
            // effect here, unlike the real LookUpEdit, whose drop-down lays the columns out by
            // their Width.
            foreach (var c in columns) list.Columns.Add(c.GetCaption(), -2);
            Columns = columns;
            Fill(null);
            if (selectedIndex >= 0) Select(selectedIndex);
            list.MouseClick += (s, e) => { if (list.GetItemAt(e.X, e.Y) != null) Accept(); };
            Controls.Add(list);
        }

        protected System.Collections.Generic.IList<LookUpColumnInfo> Columns { get; }
        /// <summary>The columns a filter text is looked for in (all by default).</summary>
        protected Func<LookUpColumnInfo, bool> SearchedColumns { get; set; } = c => true;

        /// <summary>Lists the rows whose texts contain the filter (all rows without one).</summary>
        protected void Fill(string filter)
        {
            list.BeginUpdate();
            list.Items.Clear();
            for (int i = 0; i < item.DataAdapter.ItemCount; i++)
            {
                var texts = Columns.Select(c => item.DataAdapter.GetCellString(c, i)).ToArray();
                if (!string.IsNullOrEmpty(filter) && !texts.Where((t, c) => SearchedColumns(Columns[c])).Any(t => t.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0)) continue;
                list.Items.Add(new ListViewItem(texts) { Tag = i });
            }
            foreach (ColumnHeader h in list.Columns) h.Width = -2;
            list.EndUpdate();
        }

        void Select(int rowIndex)
        {
            foreach (ListViewItem li in list.Items)
                if ((int)li.Tag == rowIndex) { li.Selected = li.Focused = true; li.EnsureVisible(); break; }
        }

        public override object ResultValue => list.SelectedItems.Count > 0 ? item.GetKeyValue((int)list.SelectedItems[0].Tag) : OwnerEdit?.EditValue;
        protected internal override Size CalcSize(int editorWidth)
            => new Size(Math.Max(editorWidth, item.PopupWidth), Math.Min(Math.Max(list.Items.Count, 1), rows) * (Font.Height + 5) + (list.HeaderStyle == ColumnHeaderStyle.None ? 6 : Font.Height + 14));
        protected internal override void FocusContent() => list.Focus();
    }

    /// <summary>The find box and row list of a SearchLookUpEdit's drop-down; find box, Find and close button are
    /// items of a layout control.</summary>
    public class SearchEditLookUpPopup : UserControl
    {
        public SearchEditLookUpPopup()
        {
            int h = FindButton.Height + 4;
            var top = new XtraLayout.LayoutControl { Dock = DockStyle.Top, Height = h };
            top.Root.EnableIndentsWithoutBorders = Utils.DefaultBoolean.False;
            top.Controls.AddRange(new Control[] { FindBox, FindButton, CloseButton });
            top.Root.Items.AddRange(new[] { Item(FindBox, 0, 100, h), Item(FindButton, 100, FindButton.Width, h), Item(CloseButton, 100 + FindButton.Width, CloseButton.Width, h) });
            Controls.Add(top);
        }
        public TextBox FindBox { get; } = new TextBox { Name = "teFind" };
        public Button FindButton { get; } = new Button { Text = "Find", Width = 50, FlatStyle = FlatStyle.Flat, Name = "btFind" };
        public Button CloseButton { get; } = new Button { Text = "×", Width = 24, FlatStyle = FlatStyle.Flat, Name = "btClose" };

        /// <summary>An item of the find row; the buttons keep their width.</summary>
        static XtraLayout.BaseLayoutItem Item(Control c, int x, int width, int height) => new XtraLayout.LayoutControlItem
        {
            Control = c, TextVisible = false, Location = new Point(x, 0), Size = new Size(width, height),
            SizeConstraintsType = c is Button ? XtraLayout.SizeConstraintsType.Custom : XtraLayout.SizeConstraintsType.Default, MaxSize = new Size(width, 0),
        };
    }

    public class PopupSearchLookUpEditForm : PopupLookUpEditForm
    {
        /// <summary>
        /// This stub lists the rows in a ListView of at most 10 rows, while the real
        /// SearchLookUpEdit's drop-down hosts a grid built from Properties.View.
        /// </summary>
        public PopupSearchLookUpEditForm(RepositoryItemSearchLookUpEdit item, int selectedIndex)
            : base(item, ViewColumns(item), item.View.VisibleColumns.Count > 0, selectedIndex, 10)
        {
            var find = item.View.OptionsFind;
            if (!string.IsNullOrEmpty(find.FindFilterColumns) && find.FindFilterColumns != "*")
            {
                var fields = find.FindFilterColumns.Split(';');
                SearchedColumns = c => Array.IndexOf(fields, c.FieldName) >= 0;
            }
            Controls.Remove(list);
            Popup = new SearchEditLookUpPopup { Dock = DockStyle.Fill };
            Popup.Controls.Add(list);
            list.BringToFront();
            Popup.CloseButton.Click += (s, e) => Cancel();
            Popup.FindButton.Click += (s, e) => Fill(Popup.FindBox.Text);
            Popup.FindBox.TextChanged += (s, e) => Fill(Popup.FindBox.Text);
            Popup.FindBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down && list.Items.Count > 0) { list.Focus(); list.Items[0].Selected = true; } };
            Controls.Add(Popup);
            Popup.CloseButton.Visible = find.ShowCloseButton;
        }

        public SearchEditLookUpPopup Popup { get; }
        public Button CloseButton => Popup.CloseButton;

        /// <summary>The drop-down's columns: the shown columns of the item's View, else the display member.</summary>
        static System.Collections.Generic.IList<LookUpColumnInfo> ViewColumns(RepositoryItemSearchLookUpEdit item)
        {
            var columns = item.View.VisibleColumns.Select(c => new LookUpColumnInfo(c.FieldName, c.GetCaption())).ToList();
            if (columns.Count == 0) columns.Add(new LookUpColumnInfo(item.DisplayMember));
            return columns;
        }
        protected internal override Size CalcSize(int editorWidth) => new Size(Math.Max(editorWidth, 250), 260);
        protected internal override void FocusContent() => Popup.FindBox.Focus();
    }

    /// <summary>The calendar of a DateEdit.</summary>
    public class PopupDateEditForm : PopupBaseForm
    {
        readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
        object result;

        public PopupDateEditForm(DateTime? value, RepositoryItemDateEdit item)
        {
            result = value;
            if (item.MinValue > DateTime.MinValue && item.MinValue < calendar.MaxDate) calendar.MinDate = item.MinValue;
            if (value.HasValue && value.Value >= calendar.MinDate && value.Value <= calendar.MaxDate) calendar.SetDate(value.Value);
            calendar.Dock = DockStyle.Fill;
            calendar.DateSelected += (s, e) => { result = value.HasValue ? e.Start.Date + value.Value.TimeOfDay : e.Start.Date; Accept(); };
            Controls.Add(calendar);
            var clear = new Button { Text = "Clear", Dock = DockStyle.Bottom, FlatStyle = FlatStyle.Flat };
            clear.Click += (s, e) => { result = null; Accept(); };
            Controls.Add(clear);
        }

        public override object ResultValue => result;
        protected internal override Size CalcSize(int editorWidth) => new Size(calendar.PreferredSize.Width + 2, calendar.PreferredSize.Height + 30);
        protected internal override void FocusContent() => calendar.Focus();
    }
}
