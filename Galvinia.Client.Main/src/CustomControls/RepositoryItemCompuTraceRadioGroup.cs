using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Represents an in-place editor repository item, which allows you to display a list of radio buttons, specify radio button labels, and determine the pressed radio button.
    /// </summary>
    public class RepositoryItemCompuTraceRadioGroup
        : RepositoryItemRadioGroup
    {
        /// <summary>
        /// Must match EditorTypeName and the registration entry.
        /// </summary>
        public const string CompuTraceRadioGroupEditName = "CompuTraceRadioGroupEdit";

        #region Class Constructor

        static RepositoryItemCompuTraceRadioGroup()
        {
            // Registers once per AppDomain when the type is first used.
            RepositoryItemCompuTraceRadioGroup.RegisterCompuTraceRadioGroup();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryItemCompuTraceRadioGroup"/> class.
        /// </summary>
        public RepositoryItemCompuTraceRadioGroup()
        {
            // Must equal the DefaultValue(NoBorder) on BorderStyle so the designer does not
            // serialize it.
            BorderStyle = BorderStyles.NoBorder;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This method registers the RepositoryItemCompuTraceRadioGroup class as a repository item for CompuTrace Radio Group Editors.
        /// </summary>
        /// <remarks>You should not use this method.</remarks>
        public static void RegisterCompuTraceRadioGroup()
        {
            EditorRegistrationInfo.Default.Editors.Add( new EditorClassInfo( CompuTraceRadioGroupEditName,
                                                                             typeof( CompuTraceRadioGroup ),
                                                                             typeof( RepositoryItemCompuTraceRadioGroup ),
                                                                             typeof( DevExpress.XtraEditors.ViewInfo.RadioGroupViewInfo ),
                                                                             new DevExpress.XtraEditors.Drawing.RadioGroupPainter(),
                                                                             true,
                                                                             null ) );
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Overridden only to declare the NoBorder default for the designer.
        /// </summary>
        [DefaultValue(BorderStyles.NoBorder)]
        public override BorderStyles BorderStyle
        {
            get
            {
                return base.BorderStyle;
            }
            set
            {
                base.BorderStyle = value;
            }
        }

        /// <summary>
        /// Gets the name of the radio group edit.
        /// </summary>
        public override string EditorTypeName
        {
            // Returns the registered name so the designer creates the matching repository item.
            get
            {
                return CompuTraceRadioGroupEditName;
            }
        }
        #endregion

        #region Hide Events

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

        /// <summary>
        /// Sets UseParentBackground inside an init block so the change is applied once at EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            ( (ISupportInitialize)this ).BeginInit();
            this.UseParentBackground = true;
            ( (ISupportInitialize)this ).EndInit();
        }
    }
}
