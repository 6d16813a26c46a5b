using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Represents an in-place editor repository item that allows an end-user to toggle between On and Off states(checked and unchecked) and hosts an in-place check box editor.
    /// </summary>
    [UserRepositoryItem( "RegisterCompuTraceCheckEdit" )]
    public class RepositoryItemCompuTraceCheckEdit 
        : RepositoryItemCheckEdit
    {
        /// <summary>
        /// Must match EditorTypeName and the name given to the registrator.
        /// </summary>
        public const string CompuTraceCheckEditName = "CompuTraceCheckEdit";

        #region Class Constructor

        static RepositoryItemCompuTraceCheckEdit()
        {
            // Runs once per AppDomain before first use of the type.
            RegisterCompuTraceCheckEdit();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryItemCompuTraceCheckEdit"/> class.
        /// </summary>
        public RepositoryItemCompuTraceCheckEdit()
        {

        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Registers CompuTrace CheckEdit control to the registrator.
        /// </summary>
        public static void RegisterCompuTraceCheckEdit()
        {
            // Pairs the check edit control with this repository item and the standard check box
            // view info and painter.
            EditorRegistrationInfo.Default.Editors.Add( new EditorClassInfo( CompuTraceCheckEditName,
                                                                             typeof( CompuTraceCheckEdit ),
                                                                             typeof( RepositoryItemCompuTraceCheckEdit ),
                                                                             typeof( DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo ),
                                                                             new DevExpress.XtraEditors.Drawing.CheckEditPainter(),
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
                return CompuTraceCheckEditName;
            }
        }

        #region Hide Events

        /// <summary>
        /// Assigns the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void Assign( DevExpress.XtraEditors.Repository.RepositoryItem item )
        {
            // BeginUpdate/EndUpdate batch the copied property changes into one change
            // notification; finally keeps the update count balanced if Assign throws.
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
