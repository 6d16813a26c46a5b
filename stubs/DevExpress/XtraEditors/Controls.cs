// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Controls): editor buttons, lookup columns,
// radio items, the editors' enums and event arguments.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Declares the XtraEditors enums, editor buttons, lookup columns, and radio and combo items.
    /// Each kind of item is kept in a Collection&lt;T&gt; whose insert, remove and clear overrides
    /// raise CollectionChanged. Buttons and radio items get a back-reference to their collection
    /// when inserted, so changing one of their tracked properties also raises that event.
    /// ComboBoxItemCollection holds the event back while a BeginUpdate/EndUpdate pair is open and
    /// fires it once at the end. The event argument classes only carry values between an editor and
    /// its handlers.
    /// </summary>
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Plus, Minus, Redo, Undo, OK, Delete, DropDown, Combo, SpinUp, SpinDown, SpinLeft, SpinRight, Search, Clear, Separator }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum StyleIndeterminate { Grayed, Inactive, InactiveChecked, Unchecked }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum CameraMenuItemVisibility { Auto, Always, Never, Disabled }

    /// <summary>A button shown in a ButtonEdit (and the editors built on it).</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        /// <summary>
        /// Only kind, caption, width, enabled, visible, toolTip, tag and the image of imageOptions
        /// are kept. The constructor drops isLeft, shortcut, the four appearances, superTip and
        /// toolTipAnchor, whereas DevExpress stores them on the button; for instance, IsLeft places
        /// the button at the editor's left edge.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption)
        {
            Width = width; Enabled = enabled; Visible = visible; Image = imageOptions?.Image; ToolTip = toolTip; Tag = tag;
        }

        internal EditorButtonCollection Collection;
        ButtonPredefines kind; string caption; bool enabled = true, visible = true;
        void Changed() => Collection?.OnChanged();

        public ButtonPredefines Kind { get => kind; set { kind = value; Changed(); } }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public int Width { get; set; } = -1;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public Image Image { get; set; }

        /// <summary>The text the button shows: its caption, else a sign for its kind.</summary>
        internal string DisplayCaption
        {
            get
            {
                if (!string.IsNullOrEmpty(caption)) return caption;
                // With no caption, this stub returns a text sign for the kind. Glyph shows
                // nothing, and unlisted kinds such as Ellipsis, Redo or Separator fall to the
                // ellipsis. DevExpress paints a skin image for predefined kinds instead.
                switch (kind)
                {
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "−";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◄";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "►";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                    case ButtonPredefines.Down: case ButtonPredefines.SpinDown: case ButtonPredefines.DropDown: case ButtonPredefines.Combo: return "▼";
                    case ButtonPredefines.Search: return "🔍";
                    case ButtonPredefines.Glyph: return string.Empty;
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        internal void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    /// <summary>A column of a lookup editor's list: a field of the data source rows with caption, width and format.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width)
        {
            FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment;
        }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }

        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public FormatInfo FormatInfo { get; } = new FormatInfo();
        public FormatType FormatType { get => FormatInfo.FormatType; set => FormatInfo.FormatType = value; }
        public string FormatString { get => FormatInfo.FormatString; set => FormatInfo.FormatString = value; }
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public event EventHandler CollectionChanged;
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; }
        }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public LookUpColumnInfoCollection VisibleColumns()
        {
            var r = new LookUpColumnInfoCollection();
            foreach (var c in this) if (c.Visible) r.Items.Add(c);
            return r;
        }
        protected override void InsertItem(int index, LookUpColumnInfo item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>One choice of a RadioGroup: a value and the text shown for it.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        internal RadioGroupItemCollection Collection;
        object value; string description; bool enabled = true;
        public object Value { get => value; set { this.value = value; Collection?.OnChanged(); } }
        public string Description { get => description; set { description = value; Collection?.OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; Collection?.OnChanged(); } }
        public object Tag { get; set; }
        public override string ToString() => description;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        internal void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
        public RadioGroupItem GetItemByValue(object value) { int i = GetItemIndexByValue(value); return i < 0 ? null : this[i]; }
        protected override void InsertItem(int index, RadioGroupItem item) { item.Collection = this; base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, RadioGroupItem item) { item.Collection = this; base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    /// <summary>The items of a ComboBoxEdit.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        int updateCount;
        public event EventHandler CollectionChanged;
        void OnChanged() { if (updateCount == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (--updateCount == 0) OnChanged(); }
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void AddRange(ICollection items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value)
        { ErrorText = errorText; Exception = exception; Value = value; }
        public string ErrorText { get; set; }
        public Exception Exception { get; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
        public string WindowCaption { get; set; }
        public string WindowText { get; set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    /// <summary>A text typed into a lookup that is not among its values.</summary>
    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}
