/*
 * A DevExpress list box that implements IValidatedEditor. It exposes itself as the editor and
 * holds a validator and a custom validation function for outside code to run. It also keeps three
 * availability flags, and each flag's setter calls UpdateEnabled after storing the new value.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// List box (process fluid list on the circuit input pane) that takes part in the panes' validation and
    /// availability like the other CompuTrace editors.
    /// </summary>
    [ToolboxItem(true)]
    public class CompuTraceListBoxControl : ListBoxControl, IValidatedEditor
    {
        /// <summary>
        /// IsControlAvailable starts true, while IsAvailable and IsOwnerActive start false.
        /// </summary>
        private bool m_bIsControlAvailable = true, m_bIsAvailable, m_bIsOwnerActive;

        [Browsable(false)]
        public Control Editor
        {
            // The list box is its own editor control, so no inner control is wrapped.
            get { return this; }
        }

        /// <summary>
        /// Hidden from the designer, so it is assigned in code at runtime rather than serialized
        /// into designer files.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Validator<ICompuTraceEntity> Validator
        { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<ValidationResult> CustomValidator
        { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAvailable
        {
            get { return m_bIsAvailable; }
            set
            {
                // Stored before UpdateEnabled runs, so reading IsAvailable during that call
                // returns the new value.
                m_bIsAvailable = value;
                this.UpdateEnabled();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsControlAvailable
        {
            get { return m_bIsControlAvailable; }
            set
            {
                // Same order as above: assign first, then call UpdateEnabled.
                m_bIsControlAvailable = value;
                this.UpdateEnabled();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOwnerActive
        {
            get { return m_bIsOwnerActive; }
            set
            {
                m_bIsOwnerActive = value;
                this.UpdateEnabled();
            }
        }
    }
}
