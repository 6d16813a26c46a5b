// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): the base of all editors. An editor is a
// Control hosting one WinForms control (TextBox, CheckBox, ...) that shows and edits its EditValue; its settings
// live in a RepositoryItem ("Properties") made from the editor registry by EditorTypeName.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>Something that gives editors their appearance (a LayoutControl, a StyleController).</summary>
    public interface IStyleController { }

    /// <summary>Common base of the suite's controls: tool tips and style controller.</summary>
    public class BaseControl : Control
    {
        string toolTip, toolTipTitle;
        ToolTipIconType toolTipIconType;

        public BaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public string ToolTip { get => toolTip; set { toolTip = value; UpdateToolTip(); } }
        public string ToolTipTitle { get => toolTipTitle; set { toolTipTitle = value; UpdateToolTip(); } }
        public ToolTipIconType ToolTipIconType { get => toolTipIconType; set { toolTipIconType = value; UpdateToolTip(); } }
        public IStyleController StyleController { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        /// <summary>Shows the tool tip over the control and the controls it hosts.</summary>
        void UpdateToolTip()
        {
            var controller = ToolTipController.DefaultController;
            controller.Apply(this, toolTip, toolTipTitle, toolTipIconType);
            foreach (Control c in Controls) controller.Apply(c, toolTip, toolTipTitle, toolTipIconType);
        }
    }

    /// <summary>The base of the editors: EditValue, its events, the settings (Properties) and the hosted control.</summary>
    [DefaultEvent("EditValueChanged"), DefaultProperty("EditValue")]
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        static readonly object editValueChanged = new object(), editValueChanging = new object();
        readonly RepositoryItem properties;
        object editValue, oldEditValue;
        int internalUpdate;
        bool parsingText;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            InnerControl = CreateInnerControl();
            if (InnerControl != null)
            {
                InnerControl.Dock = DockStyle.Fill;
                HookInnerControl(InnerControl);
                Controls.Add(InnerControl);
            }
            OnPropertiesChanged();
            // An empty value (null or a binding's DBNull) is kept as null and written back as null, as .NET's Binding
            // does for a reference-type member; Mono's writes its default DataSourceNullValue, DBNull, which a typed
            // property refuses. A number goes to a nullable member in the member's underlying type, as .NET's Binding
            // converts it; Mono's converts only into the nullable type itself, which fails (a numeric mask gives a decimal).
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (!(e.Element is Binding b) || e.Action != CollectionChangeAction.Add) return;
                if (b.DataSourceNullValue == DBNull.Value) b.DataSourceNullValue = null;
                b.Parse += (o, a) =>
                {
                    var type = Nullable.GetUnderlyingType(a.DesiredType);
                    if (type != null && !type.IsEnum && a.Value is IConvertible && !(a.Value is string)) a.Value = Convert.ChangeType(a.Value, type, System.Globalization.CultureInfo.CurrentCulture);
                };
            };
        }

        protected override Size DefaultSize => new Size(100, 20);

        /// <summary>The registered name of this editor kind; the Properties object is made from it.</summary>
        [Browsable(false)]
        public virtual string EditorTypeName => "BaseEdit";

        /// <summary>The editor's settings.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;

        protected virtual RepositoryItem CreateRepositoryItem()
            => EditorRegistrationInfo.Default.Editors[EditorTypeName]?.CreateRepositoryItem() ?? new RepositoryItem();

        /// <summary>The WinForms control that shows the value; null for an editor that paints itself.</summary>
        protected internal Control InnerControl { get; private set; }
        protected virtual Control CreateInnerControl() => null;

        /// <summary>Passes the hosted control's input events on as this editor's.</summary>
        protected virtual void HookInnerControl(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            // Mono still hands a button's release to a hosted control the press disposed (an in-place editor
            // closed by the click): a disposed control's mouse events are dropped.
            inner.MouseDown += (s, e) => { if (!inner.IsDisposed) OnMouseDown(Translate(inner, e)); };
            inner.MouseUp += (s, e) => { if (!inner.IsDisposed) OnMouseUp(Translate(inner, e)); };
            inner.MouseMove += (s, e) => { if (!inner.IsDisposed) OnMouseMove(Translate(inner, e)); };
            inner.MouseWheel += (s, e) => { if (!inner.IsDisposed) OnMouseWheel(Translate(inner, e)); };
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.Enter += (s, e) => OnEditorEnter(e);
            inner.Leave += (s, e) => OnEditorLeave(e);
        }

        MouseEventArgs Translate(Control inner, MouseEventArgs e)
        {
            var p = PointToClient(inner.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (InnerControl != null && InnerControl.CanFocus) InnerControl.Focus();
        }

        /// <summary>Called when the hosted control gets the focus.</summary>
        protected virtual void OnEditorEnter(EventArgs e)
        {
            UpdateDisplayText();
            UpdateAppearance();
        }

        /// <summary>Called when the hosted control loses the focus; the editor then validates, as a
        /// focused editor does when the focus leaves it (its bindings take the value).</summary>
        protected virtual void OnEditorLeave(EventArgs e)
        {
            if (IsModified) DoValidate();
            UpdateDisplayText();
            UpdateAppearance();
        }

        public object MenuManager { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        /// <summary>Whether the user typed or changed the value since it was last validated.</summary>
        [Browsable(false)]
        public bool IsModified { get; set; }

        /// <summary>The value the editor holds.</summary>
        [Bindable(true), RefreshProperties(RefreshProperties.All)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                // An empty editor holds null, whether a binding pushes null or DBNull (formatting turns a null
                // value into DBNull), so an empty value pushed in is no change written back to the source.
                if (value is DBNull) value = null;
                if (Equals(value, editValue) && (value == null || value.GetType() == editValue?.GetType())) return;
                ChangeValue(value, false);
            }
        }

        /// <summary>Sets the value; a change the user made first goes through EditValueChanging, which may cancel or change it.</summary>
        protected bool ChangeValue(object value, bool byUser)
        {
            if (byUser)
            {
                if (Equals(value, editValue)) return true;
                var args = new ChangingEventArgs(editValue, value);
                OnEditValueChanging(args);
                if (args.Cancel) { UpdateDisplayText(); return false; }
                value = args.NewValue;
                IsModified = true;
            }
            oldEditValue = editValue;
            editValue = value;
            if (!parsingText) UpdateDisplayText();
            OnEditValueChanged();
            return true;
        }

        [Browsable(false)]
        public virtual string DisplayText => properties.GetDisplayText(editValue);

        public override string Text
        {
            get => InnerControl != null ? InnerControl.Text : DisplayText;
            set { EditValue = value; }
        }

        public event EventHandler EditValueChanged { add => Events.AddHandler(editValueChanged, value); remove => Events.RemoveHandler(editValueChanged, value); }
        public event ChangingEventHandler EditValueChanging { add => Events.AddHandler(editValueChanging, value); remove => Events.RemoveHandler(editValueChanging, value); }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            (Events[editValueChanging] as ChangingEventHandler)?.Invoke(this, e);
            if (!e.Cancel) properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            (Events[editValueChanged] as EventHandler)?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows the value in the hosted control (edit format while focused, display format otherwise).</summary>
        protected void UpdateDisplayText()
        {
            if (InnerControl == null) { Invalidate(); return; }
            string before = InnerControl.Text;
            internalUpdate++;
            try { UpdateInnerControl(); }
            finally { internalUpdate--; }
            if (InnerControl.Text != before) base.OnTextChanged(EventArgs.Empty);
        }

        /// <summary>True while the editor itself writes into the hosted control (its change events are then not the user's).</summary>
        protected bool IsInternalUpdate => internalUpdate > 0;

        protected virtual void UpdateInnerControl() { if (InnerControl != null) InnerControl.Text = GetTextForInner(); }

        protected string GetTextForInner()
        {
            if (InnerControl != null && InnerControl.ContainsFocus && !properties.ReadOnly)
            {
                if (editValue == null || editValue is DBNull) return string.Empty;
                return FormatEditValue(editValue);
            }
            return properties.GetDisplayText(editValue);
        }

        protected virtual string FormatEditValue(object value)
            => properties.EditFormat.IsEmpty ? properties.GetDisplayText(value) : properties.EditFormat.GetDisplayText(value);

        /// <summary>Turns what the user entered into the value (derived editors trim, convert, ...).</summary>
        protected virtual object ExtractParsedValue(ConvertEditValueEventArgs e) => properties.ParseValue(e.Value);

        /// <summary>Takes the hosted control's text as the new value; typed text marks the editor modified, also
        /// when it parses to the value held.</summary>
        protected virtual void ParseInnerText(string text)
        {
            var value = ConvertToValueType(ExtractParsedValue(new ConvertEditValueEventArgs(text)));
            parsingText = true;
            IsModified = true;
            try { ChangeValue(value, true); }
            finally { parsingText = false; }
        }

        /// <summary>Keeps numbers in the type the value had (a double stays a double while typing).</summary>
        protected object ConvertToValueType(object value)
        {
            var old = editValue ?? oldEditValue;
            if (value == null || old == null || old is DBNull || value.GetType() == old.GetType()) return value;
            if (value is IConvertible && old is IConvertible && !(old is string) && !(value is string) && !(old is bool))
            {
                try { return Convert.ChangeType(value, old.GetType(), System.Globalization.CultureInfo.CurrentCulture); }
                catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException || ex is FormatException) { }
            }
            return value;
        }

        /// <summary>Applies the settings to the hosted control.</summary>
        protected virtual void OnPropertiesChanged()
        {
            if (InnerControl != null)
            {
                InnerControl.Enabled = properties.Enabled;
                InnerControl.TabStop = properties.AllowFocused;
                InnerControl.AccessibleName = properties.AccessibleName;
                InnerControl.AccessibleDescription = properties.AccessibleDescription;
            }
            UpdateAppearance();
            UpdateDisplayText();
        }

        /// <summary>Colours and font from Appearance, AppearanceReadOnly/Disabled/Focused by state.</summary>
        protected virtual void UpdateAppearance()
        {
            var target = InnerControl ?? this;
            AppearanceObject a = properties.Appearance;
            if (!Enabled && properties.AppearanceDisabled.Options.UseBackColor) a = properties.AppearanceDisabled;
            else if (properties.ReadOnly && properties.AppearanceReadOnly.Options.UseBackColor) a = properties.AppearanceReadOnly;
            else if (ContainsFocus && properties.AppearanceFocused.Options.UseBackColor) a = properties.AppearanceFocused;
            if (target != this && !a.Options.UseBackColor)
            {
                try { target.BackColor = target is TextBoxBase ? SystemColors.Window : BackColor; }
                catch (ArgumentException) { target.BackColor = Parent?.BackColor ?? SystemColors.Control; }
            }
            properties.Appearance.ApplyTo(target);
            if (a != properties.Appearance) a.ApplyTo(target);
            if (target != this) properties.Appearance.ApplyTo(this);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); if (properties != null) UpdateAppearance(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (properties != null) UpdateAppearance(); }

        /// <summary>Runs the Validating events; false when one cancels.</summary>
        public virtual bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel) properties.RaiseValidating(this, e);
            if (!e.Cancel) IsModified = false;
        }

        public virtual void SelectAll() { (InnerControl as TextBoxBase)?.SelectAll(); }
        /// <summary>Resets the selection and the modified state; the value stays.</summary>
        public void Reset() { (InnerControl as TextBoxBase)?.Select(0, 0); IsModified = false; }

        public BaseEditViewInfo GetViewInfo()
        {
            var vi = properties.CreateViewInfo();
            vi.EditValue = editValue;
            vi.Bounds = ClientRectangle;
            vi.OwnerEdit = this;
            using (var g = CreateGraphics()) vi.CalcViewInfo(g);
            return vi;
        }

        void ISupportInitialize.BeginInit() => properties.BeginInit();
        void ISupportInitialize.EndInit() => properties.EndInit();
    }
}
