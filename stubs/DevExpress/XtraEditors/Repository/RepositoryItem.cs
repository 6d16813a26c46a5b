// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Repository): the settings object behind every
// editor ("Properties"), which a standalone editor owns and a grid column or bar item shares as its cell/item editor.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class RepositoryItem : Component, ISupportInitialize
    {
        static readonly object editValueChanged = new object(), editValueChanging = new object(), validating = new object(), propertiesChanged = new object();

        int lockCount;
        bool changedWhileLocked;
        bool readOnly, autoHeight = true, allowFocused = true, enabled = true;
        BorderStyles borderStyle;
        string nullText = string.Empty;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceDisabled.Changed += (s, e) => OnPropertiesChanged();
            AppearanceReadOnly.Changed += (s, e) => OnPropertiesChanged();
            AppearanceFocused.Changed += (s, e) => OnPropertiesChanged();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
            EditFormat.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>The registered name of the editor these settings are for.</summary>
        [Browsable(false)]
        public virtual string EditorTypeName => "BaseEdit";

        /// <summary>The standalone editor owning these settings; null for a shared (grid column, bar) item.</summary>
        [Browsable(false)]
        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public virtual bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public virtual bool Enabled { get => enabled; set { enabled = value; OnPropertiesChanged(); } }
        public virtual bool AutoHeight { get => autoHeight; set { autoHeight = value; OnPropertiesChanged(); } }
        public virtual bool AllowFocused { get => allowFocused; set { allowFocused = value; OnPropertiesChanged(); } }
        public virtual BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnPropertiesChanged(); } }
        /// <summary>The text shown for a null (or DBNull) value.</summary>
        public virtual string NullText { get => nullText; set { nullText = value ?? string.Empty; OnPropertiesChanged(); } }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }

        public event EventHandler EditValueChanged { add => Events.AddHandler(editValueChanged, value); remove => Events.RemoveHandler(editValueChanged, value); }
        public event ChangingEventHandler EditValueChanging { add => Events.AddHandler(editValueChanging, value); remove => Events.RemoveHandler(editValueChanging, value); }
        public event CancelEventHandler Validating { add => Events.AddHandler(validating, value); remove => Events.RemoveHandler(validating, value); }
        /// <summary>Raised when a setting changes (the owner editor refreshes itself).</summary>
        public event EventHandler PropertiesChanged { add => Events.AddHandler(propertiesChanged, value); remove => Events.RemoveHandler(propertiesChanged, value); }

        protected internal T GetHandler<T>(object key) where T : class => Events[key] as T;
        internal void RaiseEditValueChanged(object sender, EventArgs e) => GetHandler<EventHandler>(editValueChanged)?.Invoke(sender, e);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => GetHandler<ChangingEventHandler>(editValueChanging)?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => GetHandler<CancelEventHandler>(validating)?.Invoke(sender, e);

        public virtual void BeginUpdate() => lockCount++;
        public virtual void EndUpdate()
        {
            if (lockCount > 0 && --lockCount == 0 && changedWhileLocked) { changedWhileLocked = false; OnPropertiesChanged(); }
        }
        public virtual void BeginInit() => BeginUpdate();
        public virtual void EndInit() => EndUpdate();

        /// <summary>Tells the owner editor (and other listeners) that a setting changed.</summary>
        protected virtual void OnPropertiesChanged()
        {
            if (lockCount > 0) { changedWhileLocked = true; return; }
            GetHandler<EventHandler>(propertiesChanged)?.Invoke(this, EventArgs.Empty);
        }
        internal void NotifyPropertiesChanged() => OnPropertiesChanged();

        /// <summary>Copies the settings and event handlers of another item.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            try
            {
                readOnly = item.readOnly; enabled = item.enabled; autoHeight = item.autoHeight; allowFocused = item.allowFocused;
                borderStyle = item.borderStyle; nullText = item.nullText; Name = item.Name;
                AccessibleName = item.AccessibleName; AccessibleDescription = item.AccessibleDescription;
                Appearance.Assign(item.Appearance); AppearanceDisabled.Assign(item.AppearanceDisabled);
                AppearanceReadOnly.Assign(item.AppearanceReadOnly); AppearanceFocused.Assign(item.AppearanceFocused);
                DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
                if (!ReferenceEquals(item, this)) Events.AddHandlers(item.Events);
                changedWhileLocked = true;
            }
            finally { EndUpdate(); }
        }

        /// <summary>Makes a new editor of this item's type with a copy of these settings (for a grid cell or bar item).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = EditorRegistrationInfo.Default.Editors[EditorTypeName]?.CreateEditor() ?? new TextEdit();
            edit.Properties.Assign(this);
            return edit;
        }

        public virtual BaseEditViewInfo CreateViewInfo()
        {
            var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            return info?.ViewInfoType != null ? (BaseEditViewInfo)Activator.CreateInstance(info.ViewInfoType, this) : new BaseEditViewInfo(this);
        }

        public virtual BaseEditPainter CreatePainter() => EditorRegistrationInfo.Default.Editors[EditorTypeName]?.Painter ?? new BaseEditPainter();

        /// <summary>The text shown for a value when not editing: NullText for null, else the display format applied.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);

        public virtual string GetDisplayText(FormatInfo format, object editValue)
            => editValue == null || editValue is DBNull ? NullText : (format ?? DisplayFormat).GetDisplayText(editValue);

        /// <summary>Turns an entered value into the edit value.</summary>
        public virtual object ParseValue(object value) => value;
    }

    /// <summary>The repository items a control (bar manager, grid, tree) keeps for its cells and bar items.</summary>
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
