using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Text Edit with CompuTrace Edit Style
    /// </summary>
    public class RepositoryItemCompuTraceTextEdit 
        : RepositoryItemTextEdit
    {
        /// <summary>
        /// Must match EditorTypeName and the name given to the registrator.
        /// </summary>
        public const string CompuTraceTextEditName = "CompuTraceTextEdit";

        #region Class Constructor

        static RepositoryItemCompuTraceTextEdit()
        {
            // Registers once per AppDomain before first use of the type.
            RepositoryItemCompuTraceTextEdit.RegisterCompuTraceTextEdit();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryItemCompuTraceTextEdit"/> class.
        /// </summary>
        public RepositoryItemCompuTraceTextEdit()
        {

        }

        #endregion
        #region Public Methods

        /// <summary>
        /// This method registers the RepositoryItemCompuTraceTextEdit class as a repository item for CompuTrace Text Editors.
        /// </summary>
        /// <remarks>You should not use this method.</remarks>
        public static void RegisterCompuTraceTextEdit()
        {
            // Pairs CompuTraceTextEdit with this repository item and the standard text view info
            // and painter.
            EditorRegistrationInfo.Default.Editors.Add( new EditorClassInfo( CompuTraceTextEditName,
                                                                             typeof( CompuTraceTextEdit ),
                                                                             typeof( RepositoryItemCompuTraceTextEdit ),
                                                                             typeof( DevExpress.XtraEditors.ViewInfo.TextEditViewInfo ),
                                                                             new DevExpress.XtraEditors.Drawing.TextEditPainter(),
                                                                             true,
                                                                             null ) );
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the name of the text edit.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                // Returns the registered name so the designer creates the matching repository
                // item.
                return CompuTraceTextEditName;
            }
        }

        #region Hide Events

        /// <summary>
        /// Assigns the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void Assign( DevExpress.XtraEditors.Repository.RepositoryItem item )
        {
            // Batches the copied property changes into one notification; finally keeps BeginUpdate
            // and EndUpdate paired.
            BeginUpdate();
            try
            {
                base.Assign( item );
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

        #endregion

        #endregion
    }
}
