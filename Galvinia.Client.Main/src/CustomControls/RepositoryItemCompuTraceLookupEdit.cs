using System;
using System.Drawing.Design;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Lookup repository item with a fixed compact popup and "N/A" shown for null values.
    /// </summary>
    public class RepositoryItemCompuTraceLookUpEdit : RepositoryItemLookUpEdit
    {
        #region Fields (2) 

        /// <summary>
        /// The name that links this repository item to CompuTraceLookUpEdit in the registrator.
        /// </summary>
        public const string CompuTraceLookupEditName = "CompuTraceLookupEdit";
        StringDictionary m_strdictNullTextFieldValues;
        string m_strNullTextMember;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes the <see cref="RepositoryItemCompuTraceLookUpEdit"/> class.
        /// </summary>
        static RepositoryItemCompuTraceLookUpEdit()
        {
            // Also registered from CompuTraceLookUpEdit's static constructor, so whichever type
            // loads first adds the entry.
            RepositoryItemCompuTraceLookUpEdit.RegisterCompuTraceLookupEdit();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryItemCompuTraceLookUpEdit"/> class.
        /// </summary>
        public RepositoryItemCompuTraceLookUpEdit()
        {      
            // These defaults must match the DefaultValue attributes below, or the designer
            // serializes them as changes.
            PopupSizeable = false;
            ShowHeader = false;
            ShowFooter = false;
            BestFitMode = BestFitMode.BestFitResizePopup;
            // Must equal the DefaultValue("N/A") on NullText.
            NullText = "N/A";
            m_strNullTextMember = String.Empty;
            m_strdictNullTextFieldValues = new StringDictionary();
        }  
        #endregion Constructors 

        #region Properties (6) 

        /// <summary>
        /// Gets TextEditName.
        /// </summary>
        public override string EditorTypeName
        {
            get { return CompuTraceLookupEditName; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the popup window can be resized.
        /// </summary>
        [DefaultValue( false )]
        public new bool PopupSizeable
        {
            get
            {
                return base.PopupSizeable;
            }
            set
            {
                base.PopupSizeable = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the popup window should display columns headers.
        /// </summary>
        [DefaultValue( false )]
        public new bool ShowHeader
        {
            get
            {
                return base.ShowHeader;
            }
            set
            {
                base.ShowHeader = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the popup window should display a footer.
        /// </summary>
        [DefaultValue( false )]
        public new bool ShowFooter
        {
            get
            {
                return base.ShowFooter;
            }
            set
            {
                base.ShowFooter = value;
            }
        }

        /// <summary>
        /// Gets or sets the mode in which the auto-width property will be executed.
        /// </summary>
        [DefaultValue( BestFitMode.BestFitResizePopup )]
        public new BestFitMode BestFitMode
        {
            get
            {
                return base.BestFitMode;
            }
            set
            {
                base.BestFitMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the text to display when the edit's value is null.
        /// </summary>
        [DefaultValue( "N/A" )]
        public new string NullText
        {
            get
            {
                return base.NullText;
            }
            set
            {
                base.NullText = value;
            }
        }

        /// <summary>
        /// The null text member field value collection.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public virtual StringDictionary NullTextFieldValues
        {
            // A read-only reference; after Assign it is the same dictionary as the source item's,
            // not a copy.
            get { return m_strdictNullTextFieldValues; }
        }

        /// <summary>
        /// Gets or sets the field that displays NullText when the record's EditValue is null.
        /// </summary>
        [
        Editor( "System.Windows.Forms.Design.DataMemberFieldEditor, System.Design",
            typeof( UITypeEditor ) ),
        Category( "Data" ),
        Description( "Gets or sets the field that displays NullText when the record's EditValue is null." ),
        DefaultValue( "" ),
        TypeConverter( "System.Windows.Forms.Design.DataMemberFieldConverter, System.Design" )
        ]
        public virtual string NullTextMember
        {
            get
            {
                return m_strNullTextMember;
            }
            set
            {
                // Null is stored as empty so comparisons and DefaultValue("") stay consistent.
                if ( value == null )
                {
                    value = string.Empty;
                }

                // Only a real change refreshes the data source, to avoid rebuilding the list
                // needlessly.
                if ( NullTextMember != value )
                {
                    m_strNullTextMember = value;
                    OnDataSourceChanged();
                }
            }
        }

        #endregion Properties 

        #region Methods (4) 


        // Public Methods (3) 

        /// <summary>
        /// Assigns the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void Assign( RepositoryItem item )
        {
            BeginUpdate();
            try
            {
                base.Assign( item );
                RepositoryItemCompuTraceLookUpEdit editor = item as RepositoryItemCompuTraceLookUpEdit;
                if ( editor == null )
                {
                    // Non-CompuTrace items take only the base properties; the finally still ends
                    // the update.
                    return;
                }

                NullTextMember = editor.NullTextMember;
                // Shares the source item's dictionary, so later edits to one appear in both.
                m_strdictNullTextFieldValues = editor.NullTextFieldValues;
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Occurs when one or more custom properties have been changed.
        /// </summary>
        protected sealed override void OnPropertiesChanged()
        {
            // Sealed so subclasses cannot alter the change notification.
            base.OnPropertiesChanged();
        }


        // Protected Methods (1) 

        /// <summary>
        /// Creates a <see cref="LookUpListDataAdapter"/> object that is used for binding this in-place editor repository item with the owner in-place editor's items source.
        /// </summary>
        /// <returns>A <see cref="LookUpListDataAdapter"/> object that is used for binding this in-place editor repository item with the owner in-place editor's items source.</returns>
        protected override DevExpress.XtraEditors.ListControls.LookUpListDataAdapter CreateDataAdapter()
        {
            // Uses the custom list adapter for all lists this item binds.
            return new Galvinia.Client.Main.CustomControls.CompuTraceLookUpListDataAdapter( this );
        }


        // Public Static Methods (1) 

        /// <summary>
        /// Registers has CompuTrace LookupEdit.
        /// </summary>
        public static void RegisterCompuTraceLookupEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add( new EditorClassInfo( CompuTraceLookupEditName,
                                                                             typeof( Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit ),
                                                                             typeof( RepositoryItemCompuTraceLookUpEdit ),
                                                                             typeof( DevExpress.XtraEditors.ViewInfo.LookUpEditViewInfo ),
                                                                             new DevExpress.XtraEditors.Drawing.ButtonEditPainter(),
                                                                             true,
                                                                             null ) );
        }

        #endregion Methods

        /// <summary>
        /// Populates the columns minimal.
        /// </summary>
        /// <param name="valueColumnVisible">if set to <c>true</c> [value column visible].</param>
        public void PopulateColumnsMinimal( bool valueColumnVisible )
        {
            // Keeps just two columns: the display member, then the value member shown or hidden on
            // request.
            Columns.Clear();
            Columns.Add( new LookUpColumnInfo( DisplayMember ) );
            Columns.Add( new LookUpColumnInfo( ValueMember ) { Visible = valueColumnVisible } );
        }
    }
}
