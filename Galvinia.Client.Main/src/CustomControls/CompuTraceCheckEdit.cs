/*
 * A DevExpress check box that also carries validation hooks and three availability flags. The
 * static constructor registers the matching repository item before the first instance is built.
 * EditorTypeName and the retyped Properties tie the editor to that item. IsControlAvailable starts
 * true, while IsAvailable and IsOwnerActive start false.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.CustomControls
{
    [ToolboxItem(true)]
    public class CompuTraceCheckEdit : CheckEdit, IValidatedEditor
    {
        private bool m_bIsControlAvailable = true, m_bIsAvailable, m_bIsOwnerActive;

        /// <summary>
        /// A static constructor runs once per type, before any instance or static member is used,
        /// so registration is always done before an editor is created.
        /// </summary>
        static CompuTraceCheckEdit()
        {
            RepositoryItemCompuTraceCheckEdit.RegisterCompuTraceCheckEdit();
        }

        public CompuTraceCheckEdit()
            : base()
        {
        }

        /// <summary>
        /// DevExpress pairs an editor with its registered repository item by this name.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "CompuTraceCheckEdit"; }
        }

        [Category("Properties")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        new public RepositoryItemCompuTraceCheckEdit Properties
        {
            // The cast uses as, so this yields null when the underlying repository item is not a
            // RepositoryItemCompuTraceCheckEdit.
            get { return base.Properties as RepositoryItemCompuTraceCheckEdit; }
        }

        [Browsable(false)]
        public Control Editor
        {
            get { return this; }
        }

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
            // Each of the three flag setters stores its value first and then calls UpdateEnabled,
            // so every assignment triggers that call, even one that repeats the current value.
            set
            {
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
