/*
 * Subclasses the DevExpress radio group so it can act as a validated editor that has its own
 * repository item, a transparent default background and validator hooks. Three availability flags
 * each call UpdateEnabled on every set, so changing any one of them reapplies the enabled state
 * from all three.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.CustomControls
{
	/// <summary>
	/// Render a radio group input
	/// </summary>
	public class CompuTraceRadioGroup : RadioGroup, IValidatedEditor
	{
        /// <summary>
        /// Runs once per type, before the first instance exists, so the custom repository item is
        /// registered before any control asks for its properties.
        /// </summary>
        static CompuTraceRadioGroup() 
		{
			 RepositoryItemCompuTraceRadioGroup.RegisterCompuTraceRadioGroup();
		}

        public CompuTraceRadioGroup()
        {
            BackColor = Color.Transparent;
        }


            /// <summary>
            /// The default here matches the constructor's Transparent, so the designer treats a
            /// transparent background as unchanged and does not serialize it.
            /// </summary>
            [DefaultValue(typeof(Color), "Transparent")]
            public override Color BackColor
            {
                get { return base.BackColor; }
                set { base.BackColor = value; }
            }

        /// <summary>
        /// DevExpress looks up this editor's registered repository item by this name.
        /// </summary>
        public override string EditorTypeName { get { return "CompuTraceRadioGroupEdit"; } }

		/// <summary>
		/// Gets a repository item that specifies the edit settings of the CompuTraceRadioGroup control.
		/// </summary>
		[Category("Properties"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCompuTraceRadioGroup Properties
		{
			// The as cast yields null instead of throwing if the base item is of another type.
			get { return base.Properties as RepositoryItemCompuTraceRadioGroup; }
		}

		/// <summary>
		/// Gets the underlying editor.
		/// </summary>
		[Browsable( false )]
		public Control Editor { get { return this; } }

		/// <summary>
		/// The validator to use when validating object.
		/// </summary>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Validator<ICompuTraceEntity> Validator { get; set; }

		/// <summary>
		/// The custom validator to use when this property is validated.
		/// </summary>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Func<ValidationResult> CustomValidator { get; set; }

		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Boolean IsAvailable
		{
			get { return m_bIsAvailable; }
			set
			{
				m_bIsAvailable = value;
				// The flag is stored before UpdateEnabled runs, so that call sees the new value.
				this.UpdateEnabled();
			}
		}
		/// <summary>
		/// Starts false, while IsControlAvailable starts true and IsOwnerActive starts false.
		/// </summary>
		private Boolean m_bIsAvailable = false;

		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Boolean IsControlAvailable
		{
			get { return m_bIsControlAvailable; }
			set
			{
				m_bIsControlAvailable = value;
				this.UpdateEnabled();
			}
		}
		private Boolean m_bIsControlAvailable = true;

		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Boolean IsOwnerActive
		{
			get { return m_bIsOwnerActive; }
			set
			{
				m_bIsOwnerActive = value;
				this.UpdateEnabled();
			}
		}
		private Boolean m_bIsOwnerActive = false;
	}
}
