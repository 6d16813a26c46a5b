/*
 * Text editor for numbers. Its mask and formats come from its RepositoryItemNumericTextEdit and
 * are chosen through NumberType, and it reads its current text back as a nullable int or double.
 * Entering the editor selects all of its text.
 */
using System;
using System.ComponentModel;
using Galvinia.Common.Base.Units;
using System.Linq;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Client Main Master Data Numeric Text Edit
    /// </summary>
    public class NumericTextEdit : DevExpress.XtraEditors.TextEdit
    {
        #region Class Construtor

        static NumericTextEdit()
        {
            // Registers the NumericTextEdit type name before any instance is created.
            RepositoryItemNumericTextEdit.RegisterNumericTextEdit();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the type of the number.
        /// </summary>
        [Category("NumericTextEdit")]
        [Description("Number type.")]
        [RefreshProperties(RefreshProperties.All)]
        public NumberType NumberType
        {
            get
            {
                return Properties.NumberType;
            }
            set
            {
                // Setting this on the repository item rebuilds its mask and its edit and display
                // formats.
                Properties.NumberType = value;
            }
        }

        /// <summary>
        /// Returns Int value of the text.
        /// </summary>
        [Browsable( false )]
        public int? IntValue
        {
            get
            {
                int intValue;
                // Parsing uses the current culture and the integer number style, so text such as
                // "12.5" or "1,000" yields null rather than a number.
                bool bIsInt = int.TryParse( Text, out intValue );
                return bIsInt ? intValue : default( int? );
            }
        }

        /// <summary>
        /// Returns Double value of the text.
        /// </summary>
        [Browsable( false )]
        public double? DoubleValue
        {
            get
            {
                double doubleValue;
                // Parsed with the current culture: "12.5" gives 12.5 where '.' is the decimal
                // separator, and empty or non-numeric text gives null.
                bool bIsDouble = double.TryParse( Text, out doubleValue );
                return bIsDouble ? doubleValue : default( double? );
            }
        }

        /// <summary>
        /// Gets TextEditName.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return RepositoryItemNumericTextEdit.NumericTextEditName;
            }
        }

        /// <summary>
        /// Gets Properties.
        /// </summary>
        [Category("Properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemNumericTextEdit Properties
        {
            get 
            { 
                return base.Properties as RepositoryItemNumericTextEdit; 
            }
        }
        #endregion

        protected override void OnEditorEnter( EventArgs e )
        {
            base.OnEditorEnter( e );
            // Runs after the base handler so the whole value is selected and the first keystroke
            // replaces it.
            SelectAll();
        }
    }
}
