/*
 * A TextEdit that, by default, trims leading and trailing whitespace from parsed text. It is
 * backed by the RepositoryItemCompuTraceTextEdit registered in its static constructor. It carries
 * the validated-editor state: Validator and CustomValidator, plus the IsAvailable,
 * IsControlAvailable and IsOwnerActive flags, each of whose setters stores the value and then
 * calls UpdateEnabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// CompuTrace TextEdit.
    /// </summary>
    public class CompuTraceTextEdit : TextEdit, IValidatedEditor, IValidatedTextEditor 
    {
        private bool m_bIsAvailable;
        private bool m_bIsOwnerActive;

        static CompuTraceTextEdit()
        {
            // Runs once, before the first instance is created or a static member is used, so the
            // repository item is registered before any editor needs it.
            RepositoryItemCompuTraceTextEdit.RegisterCompuTraceTextEdit();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CompuTraceTextEdit()
        {
            // DefaultValue(true) only guides the designer; this assignment is what actually makes
            // trimming the default.
            TrimWhitespace = true;
        }

        [Description("Enables whitespace trimming")]
        [Category("Behavior"), DefaultValue(true)]
        public bool TrimWhitespace { get; set;  }


        /// <summary>
        /// An identifier used to reference an instance of the current RepositoryItem type. Returns "CompuTraceTextEdit".
        /// </summary>
        public override string EditorTypeName
        {
            get { return "CompuTraceTextEdit"; }
        }

        [Category("Properties"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCompuTraceTextEdit Properties
        {
            // Null when the base Properties object is not a RepositoryItemCompuTraceTextEdit.
            get { return base.Properties as RepositoryItemCompuTraceTextEdit; }
        }

        protected override object ExtractParsedValue(ConvertEditValueEventArgs e)
        {
            string valueAsString = e.Value as string;
            // Only string values are trimmed, e.g. "  abc " becomes "abc" before base parsing.
            // Other values pass through unchanged, and nothing is trimmed when TrimWhitespace is
            // false.
            if (valueAsString != null && TrimWhitespace)
                e.Value = valueAsString.Trim();

            return base.ExtractParsedValue(e);
        }

        #region Validation

        [Browsable(false)]
        public Control Editor
        {
            get { return this; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Validator<ICompuTraceEntity> Validator { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<ValidationResult> CustomValidator { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAvailable
        {
            get { return m_bIsAvailable; }
            set
            {
                m_bIsAvailable = value;
                this.UpdateEnabled();
            }
        }

        /// <summary>
        /// Starts true, while IsAvailable and IsOwnerActive start false.
        /// </summary>
        private bool m_bIsControlAvailable = true;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsControlAvailable
        {
            get { return m_bIsControlAvailable; }
            set
            {
                m_bIsControlAvailable = value;
                this.UpdateEnabled();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOwnerActive
        {
            get { return m_bIsOwnerActive; }
            set
            {
                m_bIsOwnerActive = value;
                this.UpdateEnabled();
            }
        }

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MaxLength
        {
            // Forwards to Properties.MaxLength. It is hidden from the designer so the value is
            // serialized only with Properties.
            get { return Properties.MaxLength; }
            set { Properties.MaxLength = value; }
        }
        #endregion 

        #endregion
    }
}
