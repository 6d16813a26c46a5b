// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Registrator): the registry pairing each editor
// name with its editor class, settings (repository item) class, view info and painter.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        /// <summary>
        /// The designTimeVisible and image arguments are dropped in this stub, while the real
        /// EditorClassInfo keeps them as its DesignTimeVisible and Image properties.
        /// </summary>
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter;
        }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public BaseEditPainter Painter { get; }

        public BaseEdit CreateEditor() => (BaseEdit)Activator.CreateInstance(EditorType);
        public RepositoryItem CreateRepositoryItem() => (RepositoryItem)Activator.CreateInstance(PropertiesType);
    }

    /// <summary>The registered editors by name; registering a name again replaces the entry.</summary>
    public class EditorClassInfoCollection
    {
        readonly Dictionary<string, EditorClassInfo> items = new Dictionary<string, EditorClassInfo>();
        public void Add(EditorClassInfo info) { lock (items) items[info.Name] = info; }
        public EditorClassInfo this[string name] { get { lock (items) return name != null && items.TryGetValue(name, out var i) ? i : null; } }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();

        EditorRegistrationInfo()
        {
            Register("BaseEdit", typeof(BaseEdit), typeof(RepositoryItem), typeof(BaseEditViewInfo), new BaseEditPainter());
            Register("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit), typeof(TextEditViewInfo), new TextEditPainter());
            Register("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit), typeof(TextEditViewInfo), new TextEditPainter());
            Register("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter());
            Register("PopupBaseEdit", typeof(PopupBaseEdit), typeof(RepositoryItemPopupBase), typeof(ButtonEditViewInfo), new ButtonEditPainter());
            Register("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox), typeof(ButtonEditViewInfo), new ButtonEditPainter());
            Register("LookUpEditBase", typeof(LookUpEditBase), typeof(RepositoryItemLookUpEditBase), typeof(LookUpEditViewInfo), new ButtonEditPainter());
            Register("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit), typeof(LookUpEditViewInfo), new ButtonEditPainter());
            Register("SearchLookUpEdit", typeof(SearchLookUpEdit), typeof(RepositoryItemSearchLookUpEdit), typeof(LookUpEditViewInfo), new ButtonEditPainter());
            Register("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter());
            // The TimeEdit name creates a plain ButtonEdit in this stub, while the real registry
            // pairs it with the TimeEdit editor class.
            Register("TimeEdit", typeof(ButtonEdit), typeof(RepositoryItemTimeEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter());
            Register("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit), typeof(CheckEditViewInfo), new CheckEditPainter());
            Register("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup), typeof(RadioGroupViewInfo), new RadioGroupPainter());
            Register("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit), typeof(PictureEditViewInfo), new BaseEditPainter());
            Register("TrackBarControl", typeof(TrackBarControl), typeof(RepositoryItemTrackBar), typeof(BaseEditViewInfo), new BaseEditPainter());
            Register("ZoomTrackBarControl", typeof(ZoomTrackBarControl), typeof(RepositoryItemZoomTrackBar), typeof(BaseEditViewInfo), new BaseEditPainter());
        }

        void Register(string name, Type editor, Type item, Type viewInfo, BaseEditPainter painter)
            => Editors.Add(new EditorClassInfo(name, editor, item, viewInfo, painter, true, null));
    }

    /// <summary>Marks a repository item with the name of its static registration method.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        /// <summary>
        /// The method name is ignored here, while the real attribute keeps it in its
        /// RegisterMethodName property.
        /// </summary>
        public UserRepositoryItemAttribute(string registerMethodName) { }
    }
}
