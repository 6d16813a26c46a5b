/*
 * Repository item behind NumericTextEdit that turns a NumberType choice into a numeric input mask
 * plus matching edit and display formats. Setting NumberType stores the value, rebuilds Mask,
 * EditFormat and DisplayFormat from it, and then raises the properties-changed notification. The
 * constructor does this for Integer, and Assign does it again for the copied type. The static
 * constructor registers the editor type name.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using Galvinia.Common.Base.Units;
using System.Globalization;
using System;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Text Edit with CompuTrace Edit Style
    /// </summary>
    [UserRepositoryItem( "RegisterNumericTextEdit" )]
    public class RepositoryItemNumericTextEdit 
        : RepositoryItemTextEdit
    {
        #region Private Fields

        /// <summary>
        /// Backing store for NumberType. It is written only through the property, so the mask and
        /// formats stay in step with it.
        /// </summary>
        private NumberType _NumberType;

        #endregion

        public const string NumericTextEditName = "NumericTextEdit";

        #region Class Constructor

        static RepositoryItemNumericTextEdit()
        {
            RepositoryItemNumericTextEdit.RegisterNumericTextEdit();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryItemNumericTextEdit"/> class.
        /// </summary>
        public RepositoryItemNumericTextEdit()
        {
            // Goes through the property setter, so a new item already has the integer mask and "d"
            // formats.
            NumberType = NumberType.Integer;
            AllowNullInput = DefaultBoolean.True;
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// This method registers the RepositoryItemNumericTextEdit class as a repository item for Numeric Text Editors.
        /// </summary>
        /// <remarks>You should not use this method.</remarks>
        public static void RegisterNumericTextEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add( new EditorClassInfo( NumericTextEditName,
                                                                             typeof( NumericTextEdit ),
                                                                             typeof( RepositoryItemNumericTextEdit ),
                                                                             typeof( DevExpress.XtraEditors.ViewInfo.TextEditViewInfo ),
                                                                             new DevExpress.XtraEditors.Drawing.TextEditPainter(),
                                                                             true,
                                                                             null ) );
        }

        #endregion

        #region Public Properties


        /// <summary>
        /// Refreshes all designer properties on change, because the mask and formats change along
        /// with this value.
        /// </summary>
        [RefreshProperties( RefreshProperties.All )]
        public NumberType NumberType
        {
            get
            {
                return _NumberType;
            }
            set
            {
                _NumberType = value;
                // Formats are rebuilt before the change notification, so listeners see the new
                // mask and formats.
                SetInputMaskAndDisplayFormat();
                OnPropertiesChanged();
            }
        }

        /// <summary>
        /// Gets the name of the text edit.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return NumericTextEditName;
            }
        }
        #endregion

        #region Hide Events

        /// <summary>
        /// Sets the specified mask type.
        /// </summary>
        public sealed override MaskProperties Mask
        {
            get
            {
                return base.Mask;
            }           
        }

        /// <summary>
        /// Sets allow the null input.
        /// </summary>
        public sealed override DefaultBoolean AllowNullInput
        {
            get
            {
                return base.AllowNullInput;
            }
            set
            {
                base.AllowNullInput = value;
            }
        }

        /// <summary>
        /// Assigns the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void Assign( DevExpress.XtraEditors.Repository.RepositoryItem item )
        {
            BeginUpdate();
            try
            {
                base.Assign( item );
                RepositoryItemNumericTextEdit editor = item as RepositoryItemNumericTextEdit;
                // Items of another repository type keep only the base settings; the finally block
                // still ends the update.
                if ( editor == null )
                {
                    return;
                }

                // Copied after base.Assign so that the setter rebuilds the mask and formats from
                // the source's NumberType, replacing whatever the base copy set.
                NumberType = editor.NumberType; 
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
            base.OnPropertiesChanged();
        }

        #endregion

        private void SetInputMaskAndDisplayFormat()
        {
            // These defaults remain for any NumberType that no case handles: no mask, no format
            // type, an empty edit format and the general "g" display format.
            int iPrecision = 0;
            string sDisplayFormat = "g";
            string sEditFormatString = string.Empty;
            MaskType maskType = MaskType.None;
            FormatType formatType = FormatType.None;

            switch ( NumberType )
            {
                case NumberType.Integer:
                    maskType = MaskType.Numeric;
                    formatType = FormatType.Numeric;
                    sEditFormatString = "d";
                    sDisplayFormat = sEditFormatString;
                    break;

                case NumberType.Decimal0:
                case NumberType.Decimal1:
                case NumberType.Decimal2:
                case NumberType.Decimal3:
                case NumberType.Decimal4:
                    maskType = MaskType.Numeric;
                    formatType = FormatType.Numeric;
                    // Precision is the offset from Decimal0. An offset of 2 gives the format "f2",
                    // which shows 3.14159 as 3.14.
                    iPrecision = NumberType - NumberType.Decimal0;
                    sEditFormatString = @"f" + ( iPrecision >= 0 ? iPrecision.ToString( CultureInfo.InvariantCulture ) : string.Empty );
                    sDisplayFormat = sEditFormatString;
                    break;
                case NumberType.DecimalVariable1:
                case NumberType.DecimalVariable2:
                case NumberType.DecimalVariable3:
                    maskType = MaskType.Numeric;
                    formatType = FormatType.Numeric;
                    // Precision is the enum's integer value minus 30 and sets how many optional
                    // '#' digits follow the point. A difference of 2 gives "#########0.##", which
                    // shows 3.5 as 3.5 and 3.14159 as 3.14.
                    iPrecision = (int)NumberType - 30;
                    sEditFormatString = "#########0." + new String( '#', iPrecision );
                    sDisplayFormat = sEditFormatString;
                    break;
                case NumberType.Money0:
                case NumberType.String:
                    maskType = MaskType.Numeric;
                    formatType = FormatType.Numeric;
                    // Precision is the offset from Money0, which gives "c0" for Money0 itself; a
                    // negative offset leaves the plain "c" currency format.
                    iPrecision = NumberType - NumberType.Money0;
                    sEditFormatString = @"c" + ( iPrecision >= 0 ? iPrecision.ToString( CultureInfo.InvariantCulture ) : string.Empty );
                    sDisplayFormat = sEditFormatString;
                    break;
            }

            // In every handled case, the edit mask, edit format and display format share one
            // format string, so the value looks the same while being edited as when it is
            // displayed.
            Mask.MaskType = maskType;
            Mask.EditMask = sEditFormatString;
            EditFormat.FormatType = formatType;
            EditFormat.FormatString = sEditFormatString;
            DisplayFormat.FormatType = formatType;
            DisplayFormat.FormatString = sDisplayFormat;
        }
    }
}
