// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Repository): the settings of each editor kind.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ListControls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        DefaultBoolean allowNullInput = DefaultBoolean.Default;
        readonly MaskProperties mask = new MaskProperties();

        public RepositoryItemTextEdit() { mask.Changed += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "TextEdit";

        public virtual MaskProperties Mask => mask;
        public virtual int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        /// <summary>The character shown for each one typed ('\0': the text itself).</summary>
        public virtual char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        /// <summary>Whether clearing the text gives a null value (Default: yes).</summary>
        public virtual DefaultBoolean AllowNullInput { get => allowNullInput; set { allowNullInput = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool ValidateOnEnterKey { get; set; }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemTextEdit t)
                {
                    maxLength = t.maxLength; passwordChar = t.passwordChar; allowNullInput = t.allowNullInput; NullValuePrompt = t.NullValuePrompt;
                    NullValuePromptShowForEmptyValue = t.NullValuePromptShowForEmptyValue; ShowNullValuePromptWhenFocused = t.ShowNullValuePromptWhenFocused;
                    ValidateOnEnterKey = t.ValidateOnEnterKey;
                    mask.Assign(t.Mask);
                }
            }
            finally { EndUpdate(); }
        }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType != MaskType.None && editValue is IFormattable f && !string.IsNullOrEmpty(Mask.EditMask))
                return f.ToString(Mask.EditMask, Mask.Culture);
            return base.GetDisplayText(format, editValue);
        }

        /// <summary>Turns typed text into the value: a number or date under a numeric or date mask, null for empty text when allowed.</summary>
        public override object ParseValue(object value)
        {
            value = base.ParseValue(value);
            if (!(value is string s)) return value;
            if (s.Length == 0 && AllowNullInput != DefaultBoolean.False) return null;
            var culture = Mask.Culture ?? System.Globalization.CultureInfo.CurrentCulture;
            switch (Mask.MaskType)
            {
                case MaskType.Numeric:
                    if (s.Trim().Length == 0 || s.Trim() == culture.NumberFormat.NegativeSign) return AllowNullInput == DefaultBoolean.False ? 0m : null;
                    return decimal.TryParse(s, System.Globalization.NumberStyles.Any, culture, out var d) ? d : null;
                case MaskType.DateTime:
                case MaskType.DateTimeAdvancingCaret:
                    return DateTime.TryParse(s, culture, System.Globalization.DateTimeStyles.None, out var dt) ? dt : null;
                default:
                    return s;
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnPropertiesChanged(); } }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemMemoEdit m) scrollBars = m.scrollBars;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        static readonly object buttonClick = new object();
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            Buttons.Add(CreateDefaultButton());
        }
        protected virtual EditorButton CreateDefaultButton() => new EditorButton(ButtonPredefines.Ellipsis);

        EditorButton defaultButton;
        public override void BeginInit()
        {
            base.BeginInit();
            defaultButton = Buttons.Count == 1 ? Buttons[0] : null;
        }
        /// <summary>Buttons added while initializing (a designer lists all of them) take the default button's place.</summary>
        public override void EndInit()
        {
            if (defaultButton != null && Buttons.Count > 1 && Buttons[0] == defaultButton) Buttons.RemoveAt(0);
            defaultButton = null;
            base.EndInit();
        }

        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick { add => Events.AddHandler(buttonClick, value); remove => Events.RemoveHandler(buttonClick, value); }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => GetHandler<ButtonPressedEventHandler>(buttonClick)?.Invoke(sender, e);

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemButtonEdit b && !ReferenceEquals(b, this))
                {
                    textEditStyle = b.textEditStyle;
                    Buttons.Clear();
                    foreach (var button in b.Buttons)
                        Buttons.Add(new EditorButton(button.Kind, button.Caption) { Width = button.Width, Enabled = button.Enabled, Visible = button.Visible, Tag = button.Tag, ToolTip = button.ToolTip, Image = button.Image });
                }
            }
            finally { EndUpdate(); }
        }
    }

    /// <summary>Settings of the editors that open a drop-down window.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        static readonly object queryPopUp = new object();
        protected override EditorButton CreateDefaultButton() => new EditorButton(ButtonPredefines.Combo);
        public override string EditorTypeName => "PopupBaseEdit";
        /// <summary>Raised before the drop-down opens; Cancel keeps it closed.</summary>
        public event CancelEventHandler QueryPopUp { add => Events.AddHandler(queryPopUp, value); remove => Events.RemoveHandler(queryPopUp, value); }
        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) => GetHandler<CancelEventHandler>(queryPopUp)?.Invoke(sender, e);
        /// <summary>
        /// PopupSizeable, PopupResizeMode and ImmediatePopup are only stored and copied by this
        /// stub's popup editors: the drop-down form has no border and can't be resized, and typing
        /// does not open it, unlike the real suite, where these settings make the drop-down
        /// resizable and open it as the user types.
        /// </summary>
        public bool PopupSizeable { get; set; } = true;
        public ResizeMode PopupResizeMode { get; set; }
        /// <summary>Open the drop-down as soon as the user types.</summary>
        public bool ImmediatePopup { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase p) { PopupSizeable = p.PopupSizeable; PopupResizeMode = p.PopupResizeMode; ImmediatePopup = p.ImmediatePopup; }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemComboBox c && !ReferenceEquals(c, this))
                {
                    Items.BeginUpdate(); Items.Clear(); foreach (var i in c.Items) Items.Add(i); Items.EndUpdate();
                }
            }
            finally { EndUpdate(); }
        }
    }

    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    /// <summary>Settings shared by the lookup editors: a data source, the member shown and the member kept as value.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        static readonly object processNewValue = new object();
        object dataSource;
        string displayMember = string.Empty, valueMember = string.Empty;
        LookUpListDataAdapter dataAdapter;

        public override string EditorTypeName => "LookUpEditBase";
        public object DataSource { get => dataSource; set { if (ReferenceEquals(dataSource, value)) return; dataSource = value; OnDataSourceChanged(); } }
        public string DisplayMember { get => displayMember; set { value = value ?? string.Empty; if (displayMember == value) return; displayMember = value; OnDataSourceChanged(); } }
        public string ValueMember { get => valueMember; set { value = value ?? string.Empty; if (valueMember == value) return; valueMember = value; OnDataSourceChanged(); } }
        public BestFitMode BestFitMode { get; set; }
        public int PopupWidth { get; set; }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        public event ProcessNewValueEventHandler ProcessNewValue { add => Events.AddHandler(processNewValue, value); remove => Events.RemoveHandler(processNewValue, value); }
        internal void RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) => GetHandler<ProcessNewValueEventHandler>(processNewValue)?.Invoke(sender, e);

        /// <summary>Reads the rows of the data source.</summary>
        [Browsable(false)]
        public LookUpListDataAdapter DataAdapter => dataAdapter ?? (dataAdapter = CreateDataAdapter());
        protected virtual LookUpListDataAdapter CreateDataAdapter() => new LookUpListDataAdapter(this);

        protected virtual void OnDataSourceChanged()
        {
            dataAdapter?.Refresh();
            OnPropertiesChanged();
        }

        /// <summary>The value kept for a row: its ValueMember field, or the row itself when no ValueMember is set.</summary>
        public virtual object GetKeyValue(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= DataAdapter.ItemCount) return null;
            return string.IsNullOrEmpty(ValueMember) ? DataAdapter.GetRow(rowIndex) : DataAdapter.GetValueAtIndex(ValueMember, rowIndex);
        }

        public virtual int GetIndexByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return -1;
            for (int i = 0; i < DataAdapter.ItemCount; i++)
                if (KeysEqual(GetKeyValue(i), keyValue)) return i;
            return -1;
        }

        internal static bool KeysEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { return false; }
            }
            return false;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetIndexByKeyValue(keyValue);
            return i < 0 ? null : DataAdapter.GetRow(i);
        }

        /// <summary>The value of the row whose text is the given display text.</summary>
        public object GetKeyValueByDisplayValue(object displayValue)
        {
            for (int i = 0; i < DataAdapter.ItemCount; i++)
                if (string.Equals(GetRowDisplayText(i), Convert.ToString(displayValue), StringComparison.CurrentCultureIgnoreCase))
                    return GetKeyValue(i);
            return null;
        }

        /// <summary>The text shown for a row in the edit box.</summary>
        public virtual string GetRowDisplayText(int rowIndex)
        {
            if (rowIndex < 0) return NullText;
            var column = new LookUpColumnInfo(DisplayMember);
            return DataAdapter.GetCellString(column, rowIndex);
        }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            int i = GetIndexByKeyValue(editValue);
            if (i < 0) return base.GetDisplayText(format, editValue == null || editValue is DBNull ? null : (DataAdapter.ItemCount == 0 ? editValue : null));
            return GetRowDisplayText(i);
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemLookUpEditBase l)
                {
                    dataSource = l.dataSource; displayMember = l.displayMember; valueMember = l.valueMember; BestFitMode = l.BestFitMode;
                    PopupWidth = l.PopupWidth; SearchMode = l.SearchMode;
                    dataAdapter?.Refresh();
                }
            }
            finally { EndUpdate(); }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        bool showHeader = true, showFooter = true;
        int dropDownRows = 7;
        string keyMember = string.Empty;

        public RepositoryItemLookUpEdit() { Columns.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "LookUpEdit";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get => showHeader; set { showHeader = value; OnPropertiesChanged(); } }
        public bool ShowFooter { get => showFooter; set { showFooter = value; OnPropertiesChanged(); } }
        public int DropDownRows { get => dropDownRows; set { dropDownRows = value; OnPropertiesChanged(); } }
        /// <summary>The field that identifies a row when the value is a whole row object.</summary>
        public string KeyMember { get => keyMember; set { keyMember = value ?? string.Empty; OnDataSourceChanged(); } }

        public override int GetIndexByKeyValue(object keyValue)
        {
            if (!string.IsNullOrEmpty(keyMember) && string.IsNullOrEmpty(ValueMember) && keyValue != null && !(keyValue is DBNull))
            {
                var key = ListControls.LookUpListDataAdapter.GetFieldValue(keyValue, keyMember);
                for (int i = 0; i < DataAdapter.ItemCount; i++)
                    if (KeysEqual(DataAdapter.GetValueAtIndex(keyMember, i), key ?? keyValue)) return i;
            }
            return base.GetIndexByKeyValue(keyValue);
        }

        public override string GetRowDisplayText(int rowIndex)
        {
            if (rowIndex < 0) return NullText;
            var column = Columns[DisplayMember] ?? new LookUpColumnInfo(DisplayMember);
            return DataAdapter.GetCellString(column, rowIndex);
        }

        /// <summary>Sizes the columns and the drop-down to the widest texts.</summary>
        public void BestFit()
        {
            var font = Appearance.GetFont();
            int total = 0;
            foreach (var c in Columns)
            {
                if (!c.Visible) continue;
                int w = TextRenderer.MeasureText(c.GetCaption(), font).Width;
                for (int i = 0; i < DataAdapter.ItemCount; i++) w = Math.Max(w, TextRenderer.MeasureText(DataAdapter.GetCellString(c, i), font).Width);
                c.Width = w + 8;
                total += c.Width;
            }
            if (BestFitMode == BestFitMode.BestFitResizePopup) PopupWidth = total + SystemInformation.VerticalScrollBarWidth + 4;
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemLookUpEdit l && !ReferenceEquals(l, this))
                {
                    showHeader = l.showHeader; showFooter = l.showFooter; dropDownRows = l.dropDownRows; keyMember = l.keyMember;
                    Columns.Clear();
                    foreach (var c in l.Columns)
                        Columns.Add(new LookUpColumnInfo(c.FieldName, c.Caption, c.Width, c.FormatType, c.FormatString, c.Visible, c.Alignment, c.SortOrder));
                }
            }
            finally { EndUpdate(); }
        }
    }

    /// <summary>Settings of the lookup with a find box in its drop-down list.</summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        XtraGrid.Views.Grid.GridView view;
        public override string EditorTypeName => "SearchLookUpEdit";
        public bool ShowClearButton { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        /// <summary>The grid view describing the drop-down list: its shown columns and find options.</summary>
        public XtraGrid.Views.Grid.GridView View { get => view ?? (view = new XtraGrid.Views.Grid.GridView()); set => view = value; }
        public XtraGrid.Views.Grid.GridView PopupView { get => View; set => View = value; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemSearchLookUpEdit s) { view = s.view; ShowClearButton = s.ShowClearButton; ShowFooter = s.ShowFooter; }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        DateTime minValue = DateTime.MinValue;
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
        }
        public override string EditorTypeName => "DateEdit";
        /// <summary>
        /// MinValue is the only range limit in this stub, while the real RepositoryItemDateEdit
        /// also has a MaxValue that bounds the calendar.
        /// </summary>
        public DateTime MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemDateEdit d) { minValue = d.minValue; CalendarTimeProperties.Assign(d.CalendarTimeProperties); }
        }
    }

    /// <summary>The time part settings of a date editor's calendar.</summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "TimeEdit";
        protected override EditorButton CreateDefaultButton() => new EditorButton(ButtonPredefines.SpinUp);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = string.Empty;
        object valueChecked = true, valueUnchecked = false;
        CheckStyles checkStyle;

        public override string EditorTypeName => "CheckEdit";
        public string Caption { get => caption; set { caption = value ?? string.Empty; OnPropertiesChanged(); } }
        /// <summary>The values standing for checked and unchecked (true and false by default).</summary>
        public object ValueChecked { get => valueChecked; set { valueChecked = value; OnPropertiesChanged(); } }
        public object ValueUnchecked { get => valueUnchecked; set { valueUnchecked = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get => checkStyle; set { checkStyle = value; OnPropertiesChanged(); } }
        /// <summary>How a null value is shown (grayed: an indeterminate check box).</summary>
        public StyleIndeterminate NullStyle { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public bool FullFocusRect { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public bool AutoWidth { get; set; }
        /// <summary>The check state a value stands for.</summary>
        public CheckState GetCheckState(object value)
        {
            if (RepositoryItemLookUpEditBase.KeysEqual(value, valueChecked)) return CheckState.Checked;
            if (RepositoryItemLookUpEditBase.KeysEqual(value, valueUnchecked)) return CheckState.Unchecked;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return (value == null || value is DBNull) && NullStyle != StyleIndeterminate.Unchecked ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        public object GetValueByState(CheckState state) => state == CheckState.Checked ? valueChecked : state == CheckState.Unchecked ? valueUnchecked : null;

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            switch (GetCheckState(editValue))
            {
                case CheckState.Checked: return DisplayValueChecked ?? bool.TrueString;
                case CheckState.Unchecked: return DisplayValueUnchecked ?? bool.FalseString;
                default: return DisplayValueGrayed ?? string.Empty;
            }
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemCheckEdit c)
                {
                    caption = c.caption; valueChecked = c.valueChecked; valueUnchecked = c.valueUnchecked; checkStyle = c.checkStyle; NullStyle = c.NullStyle;
                    DisplayValueChecked = c.DisplayValueChecked; DisplayValueUnchecked = c.DisplayValueUnchecked; DisplayValueGrayed = c.DisplayValueGrayed;
                }
            }
            finally { EndUpdate(); }
        }
    }

    /// <summary>An image drawn in place of the checked check box.</summary>
    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
        /// <summary>
        /// Only ImageChecked exists in this stub, so the unchecked and grayed states never get an
        /// image, unlike the real CheckEditImageOptions, which also has ImageUnchecked and
        /// ImageGrayed.
        /// </summary>
        internal Image GetImage(CheckState state) => state == CheckState.Checked ? ImageChecked : null;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        bool useParentBackground;

        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "RadioGroup";
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        /// <summary>Number of columns the buttons are laid out in (0: all in one row).</summary>
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
        public bool UseParentBackground { get => useParentBackground; set { useParentBackground = value; OnPropertiesChanged(); } }

        public override string GetDisplayText(FormatInfo format, object editValue)
            => Items.GetItemByValue(editValue)?.Description ?? base.GetDisplayText(format, editValue);

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemRadioGroup r && !ReferenceEquals(r, this))
                {
                    columns = r.columns; useParentBackground = r.useParentBackground;
                    Items.Clear();
                    foreach (var i in r.Items) Items.Add(new RadioGroupItem(i.Value, i.Description, i.Enabled) { Tag = i.Tag });
                }
            }
            finally { EndUpdate(); }
        }
    }

    public enum ZoomingOperationMode { Default, MouseWheel, ControlMouseWheel }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        static readonly object mouseWheel = new object(), zoomPercentChanged = new object();
        PictureSizeMode sizeMode;
        double zoomPercent = 100;
        InterpolationMode interpolationMode = InterpolationMode.Default;

        public override string EditorTypeName => "PictureEdit";
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        /// <summary>The zoom in percent used in Clip mode.</summary>
        public double ZoomPercent
        {
            get => zoomPercent;
            set { if (zoomPercent == value) return; zoomPercent = value; OnPropertiesChanged(); GetHandler<EventHandler>(zoomPercentChanged)?.Invoke(OwnerEdit ?? (object)this, EventArgs.Empty); }
        }
        public InterpolationMode PictureInterpolationMode { get => interpolationMode; set { interpolationMode = value; OnPropertiesChanged(); } }
        public ZoomingOperationMode ZoomingOperationMode { get; set; }
        public double ZoomAccelerationFactor { get; set; } = 1;
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public bool ShowMenu { get; set; } = true;
        public bool ShowScrollBars { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public event MouseEventHandler MouseWheel { add => Events.AddHandler(mouseWheel, value); remove => Events.RemoveHandler(mouseWheel, value); }
        internal event EventHandler ZoomPercentChanged { add => Events.AddHandler(zoomPercentChanged, value); remove => Events.RemoveHandler(zoomPercentChanged, value); }
        internal void RaiseMouseWheel(object sender, MouseEventArgs e) => GetHandler<MouseEventHandler>(mouseWheel)?.Invoke(sender, e);
        public override string GetDisplayText(FormatInfo format, object editValue) => string.Empty;
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10, smallChange = 1, largeChange = 5;
        public override string EditorTypeName => "TrackBarControl";
        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        public int SmallChange { get => smallChange; set { smallChange = value; OnPropertiesChanged(); } }
        public int LargeChange { get => largeChange; set { largeChange = value; OnPropertiesChanged(); } }
        public Orientation Orientation { get; set; }
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        int middle;
        public override string EditorTypeName => "ZoomTrackBarControl";
        /// <summary>The value at the centre of the bar; with AllowUseMiddleValue each half of the bar is scaled to its own range.</summary>
        public int Middle { get => middle; set { middle = value; OnPropertiesChanged(); } }
        public bool AllowUseMiddleValue { get; set; }
    }
}
