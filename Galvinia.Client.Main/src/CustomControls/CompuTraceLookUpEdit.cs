/*
 * Lookup editor that registers itself with the DevExpress editor registry, keys its rows on an
 * "ID" member and reports no selected row while its value is null or DBNull. It also acts as an
 * IValidatedEditor: it keeps three availability flags, and each flag's setter calls the
 * UpdateEnabled extension, which enables the control only while all three are true. The Properties
 * accessor exposes the repository item as RepositoryItemCompuTraceLookUpEdit, whose type name this
 * editor also reports.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// CompuTrace Lookup Edit
    /// </summary>
	public class CompuTraceLookUpEdit : LookUpEdit, IValidatedEditor
	{
        /// <summary>
        /// Starts true while the other two flags start false, so a new editor stays disabled until
        /// both IsAvailable and IsOwnerActive have been set to true.
        /// </summary>
        bool m_bIsControlAvailable = true;
        bool m_bIsAvailable;
        bool m_bIsOwnerActive;

        #region Class Constructor

        /// <summary>
        /// Initializes the <see cref="CompuTraceLookUpEdit"/> class.
        /// </summary>
        static CompuTraceLookUpEdit()
        {
            // Runs once before the first instance is built, so the registration for this editor's
            // type name already exists when any instance is created.
            RepositoryItemCompuTraceLookUpEdit.RegisterCompuTraceLookupEdit();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompuTraceLookUpEdit"/> class.
        /// </summary>
        public CompuTraceLookUpEdit()
        {
            // Rows of the lookup list are identified by their "ID" member.
            Properties.KeyMember = "ID";
        }

        #endregion

        public override object GetSelectedDataRow()
        {
            // A null reference and DBNull both count as no selection, and the base lookup is
            // skipped in that case.
            if (this.EditValue == null || this.EditValue == DBNull.Value)
            {
                return null;
            }

            return base.GetSelectedDataRow();
        }

        #region Public Properties

        public override string EditorTypeName
        {
            get
            {
                return RepositoryItemCompuTraceLookUpEdit.CompuTraceLookupEditName;
            }
        }

        /// <summary>
        /// Gets Properties.
        /// </summary>
		[Category("Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCompuTraceLookUpEdit Properties
		{
			get 
			{ 
				return base.Properties as RepositoryItemCompuTraceLookUpEdit; 
			}
		}

        #region IValidatedEditor Members

        /// <summary>
        /// Gets the editor.
        /// </summary>
        [Browsable( false )]
        public Control Editor
        {
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the validator.
        /// </summary>
        /// <value>
        /// The validator.
        /// </value>
        [Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public Validator<ICompuTraceEntity> Validator { get; set; }

        [Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public Func<ValidationResult> CustomValidator { get; set; }

        [Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public bool IsAvailable
        {
            get { return m_bIsAvailable; }
            set {
                m_bIsAvailable = value;
                // Recomputes Enabled from all three flags. For example, IsAvailable true,
                // IsOwnerActive true and IsControlAvailable false leaves the control disabled.
                this.UpdateEnabled();
            }
        }

        [Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public bool IsControlAvailable
        {
            get { return m_bIsControlAvailable; }
            set { 
                m_bIsControlAvailable = value;
                this.UpdateEnabled();
            }
        }

        [Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public bool IsOwnerActive
        {
            get { return m_bIsOwnerActive; }
            set { 
                m_bIsOwnerActive = value;
                this.UpdateEnabled();
            }
        }

        #endregion IValidatedEditor Members

        #endregion Public Properties
    }
}
