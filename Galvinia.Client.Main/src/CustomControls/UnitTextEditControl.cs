/*
 * A composite input control pairs a numeric text editor with a label that shows the unit symbol
 * for the value being edited. The unit type, scale and system setters each recompute the label
 * through InitializeUnits. UnitSystem can also be data-bound from a BindingSource, using a member
 * name built from the project preference category. LoadFromUnitSpecification fills all of these
 * from a specification found for the control's validated property. EditValue boxes and unboxes the
 * inner editor's value as int or double, depending on the current number type.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.CustomControls
{
    public partial class UnitTextEditControl : XtraUserControl, IValidatedUnitEditor
    {
        private readonly string _BindingPropertyName = "UnitSystem";

        private string _BindingDataMember
        {
            // Recomputed on every read, so the member name follows whatever ProjectPreference
            // holds at the moment InitializeUnitSystemBinding runs.
            get { return _ProjectPreference.GetCanonicalName() + _BindingPropertyName; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object EditValue
        {
            get
            {
                // Only the Integer number type reads IntValue; every other number type, the
                // decimal ones included, reads DoubleValue.
                if (UnitNumberType == NumberType.Integer)
                {
                    return m_Editor.IntValue;
                }
                else
                {
                    return m_Editor.DoubleValue;
                }
            }
            set
            {
                // The boxed value must match the number type exactly: an int is accepted only for
                // Integer, and a double only for other types. A double given to an Integer editor,
                // an int given to a decimal editor, or null all fall through to the exception.
                if ((UnitNumberType == NumberType.Integer) && (value is int))
                {
                    this.m_Editor.EditValue = value;
                }
                else if ((UnitNumberType != NumberType.Integer) && (value is double))
                {
                    this.m_Editor.EditValue = value;
                }
                else
                {
                    throw new InvalidCastException("EditValue must be an integer or double.");
                }
            }
        }

        #region Unit Controls
        /// <summary>
        /// Content serialization makes the designer write out the inner editor's own properties,
        /// not just a reference to it.
        /// </summary>
        [Category("Unit Controls")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NumericTextEdit Editor
        {
            get
            {
                return this.m_Editor;
            }
            set
            {
                this.m_Editor = value;
            }
        }

        [Category("Unit Controls")]
        public LabelControl UnitLabel
        {
            get
            {
                return this.m_UnitLabel;
            }
            set
            {
                this.m_UnitLabel = value;
            }
        }
        #endregion

        #region Unit Properties
        [Description("Determines the number type.  Do not use the the money types.")]
        [Category("Units")]
        public NumberType UnitNumberType
        {
            // Has no backing field of its own and delegates to the editor's NumberType, so
            // changing it also switches which branch EditValue takes.
            get
            {
                return this.Editor.NumberType;
            }
            set
            {
                this.Editor.NumberType = value;
            }
        }

        UnitType _UnitType;
        [Description("Defines what the unit is measuring.")]
        [Category("Units")]
        public UnitType UnitType
        {
            get
            {
                return _UnitType;
            }
            set
            {
                _UnitType = value;
                // Recomputes the label, which may also force the stored scale back to Normal for
                // this unit type.
                InitializeUnits();
            }
        }

        UnitScale _UnitScale;
        [Description("Unit scale.")]
        [Category("Units")]
        public UnitScale UnitScale
        {
            get
            {
                return _UnitScale;
            }
            set
            {
                _UnitScale = value;
                // The assigned scale may not survive this call: InitializeUnits overwrites
                // _UnitScale with Normal for certain unit types, so reading UnitScale afterwards
                // can return a different value.
                InitializeUnits();
            }
        }

        UnitSystem _UnitSystem;
        [Browsable(false)]
        public UnitSystem UnitSystem
        {
            get
            {
                return _UnitSystem;
            }
            set
            {
                _UnitSystem = value;
                InitializeUnits();
            }
        }

        ProjectPreferenceCategory _ProjectPreference;
        [Description("Unit type.")]
        [Category("Units")]
        public ProjectPreferenceCategory ProjectPreference
        {
            get
            {
                return _ProjectPreference;
            }
            set
            {
                _ProjectPreference = value;
                // Rebinding comes before the label refresh so that the new binding uses the data
                // member for the new category.
                InitializeUnitSystemBinding();
                InitializeUnits();
            }
        }

        BindingSource _UnitBinding;
        [Description("Unit Binding object -- The BindingSource.Datasource property should be set to Project.Unit.")]
        [Category("Units")]
        public BindingSource UnitSystemBinding
        {
            get
            {
                return _UnitBinding;
            }
            set
            {
                _UnitBinding = value;
                // Assigning null removes the existing UnitSystem binding and adds no new one.
                InitializeUnitSystemBinding();
            }
        }
        #endregion

        #region Behavior Properties
        [Description("Sets text editor read-only property")]
        [Category("Behavior")]
        public bool ReadOnly
        {
            get
            {
                return m_Editor.Properties.ReadOnly;
            }
            set
            {
                m_Editor.Properties.ReadOnly = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider ErrorProvider
        {
            get;
            set;
        }

        [Description("Retain control Unit information rather than loading from the UnitSpecification")]
        [Category("Behavior")]
        public bool OverrideUnitSpecification
        {
            get;
            set;
        }
        #endregion

        #region Events

        [Description("Fires immediately after the unit editor's value has been changed.")]
        [Category("Events")]
        public event EventHandler EditValueChanged;

        private void m_Editor_EditValueChanged(object sender, EventArgs e)
        {
            // Re-raises the inner editor's change event, passing the inner editor rather than this
            // control as the sender.
            EditValueChanged.SafeInvoke(sender);
        }
        #endregion

        #region Designer Generated Code
        /// <summary>
        /// Starts as true, while the other two availability flags start as false.
        /// </summary>
        private bool m_bIsControlAvailable = true;
		public UnitTextEditControl()
		{
			InitializeComponent();
            // Assigned after InitializeComponent; Dispose releases this container.
            components = new System.ComponentModel.Container();
		}

        private void InitializeUnits()
        {
            //If a Label is not assigned yet just return.
            if (UnitLabel != null)
            {
                // The enum is compared by its integer value. Values 2 through 12, 100, 101, 200
                // and 300 always use the Normal scale; for example, a UnitType whose value is 7
                // gets the Normal symbol whatever scale was assigned. The field is written
                // directly so that the UnitScale setter, and with it another InitializeUnits call,
                // is not triggered.
                int unitTypeValue = (int)UnitType;
                if ((unitTypeValue >= 2 && unitTypeValue <= 12) || unitTypeValue == 100 || unitTypeValue == 101 || unitTypeValue == 200 || unitTypeValue == 300)
                {
                    _UnitScale = UnitScale.Normal;
                }
                // The symbol is built from the current type, system and scale, where the scale may
                // have just been forced to Normal.
                this.UnitLabel.Text = UnitUtilities.GetUnitSymbol(UnitType, UnitSystem, UnitScale);
            }
        }

		/// <summary>
		/// Binds UnitSystem to the unit source's "&lt;category&gt;UnitSystem" member (for example
		/// TemperatureUnitSystem), replacing any earlier UnitSystem binding.
		/// </summary>
		private void InitializeUnitSystemBinding()
		{
			// ToList copies the matches first, so the removals do not change DataBindings while it
			// is being enumerated; every binding on the UnitSystem property is removed.
			foreach (Binding b in DataBindings.Cast<Binding>().Where(nv).ToList())
			{
				DataBindings.Remove(b);
			}

			if (UnitSystemBinding != null)
			{
				// Formatting is enabled and the update mode is Never, so the control reads the
				// unit system from the source but never writes its own UnitSystem back.
				DataBindings.Add(_BindingPropertyName, UnitSystemBinding, _BindingDataMember, true, DataSourceUpdateMode.Never);
			}
		}

		private bool nv(Binding b)
        {
            // Filter used to find the UnitSystem bindings that InitializeUnitSystemBinding
            // removes.
            return b.PropertyName == _BindingPropertyName;
        }

        /// <summary>
		/// Initializes the unit rendering format from the UnitSpecification.cs class.
		/// </summary>
        private void LoadFromUnitSpecification()
        {

            var p = this.GetValidatedProperty();

            // With no validated property, or no binding source holding a Unit, the method returns
            // without changing the control.
            if (p == null)
            {
                return;
            }
            Enum propertyName = p.EntityPropertyMember;

            Unit u;
            if ((UnitSystemBinding != null) && (UnitSystemBinding.DataSource is Unit))
            {
                u = (Unit)UnitSystemBinding.DataSource;
            }
            else
            {
                return;
            }
            UnitSpecification us;

            // A property registered with its own number and unit type carries its specification.
            us = UnitSpecifications.TryGetUnitSpecification(propertyName) ?? (p as Galvinia.Common.BizLib.EntityProperties.IEntityUnitProperty)?.UnitSpecification;

            // A missing specification is treated as a configuration error, and a general Exception
            // is raised here, unlike the silent returns above.
            if (us != null)
            {
                // The unit system is taken from the bound Unit for the specification's category
                // and stored on the specification before the control copies it.
                us.UnitSystem = u.GetUnitSystem(us.UnitProjectPreference);
                // Scale is set before type, so the type setter's InitializeUnits can still force
                // the scale to Normal. ProjectPreference is set last and rebinds to the category's
                // member, and each of these setters refreshes the label again.
                this.UnitScale = us.UnitScale;
                this.UnitType = us.UnitType;
                this.UnitNumberType = us.NumberType;
                this.UnitSystem = us.UnitSystem;
                ProjectPreference = us.UnitProjectPreference;
            }
            else
            {
                throw new Exception("This shouldn't happen, ensure entry in UnitSpecification.cs exists.");
            }
        }

        public void InitializeUnitSpecification()
        {
            // Public entry point for loading unit settings from the specification. It throws when
            // a validated property and a Unit source exist but no specification is found.
            LoadFromUnitSpecification();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container created in the constructor before the base control
            // disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Component designer generated code
		/// </summary>
		private void InitializeComponent()
		{
            this.m_UnitLabel = new DevExpress.XtraEditors.LabelControl();
            this.m_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.m_Editor = new NumericTextEdit();
            this.m_TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Editor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_UnitLabel
            // 
            this.m_UnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_UnitLabel.Location = new System.Drawing.Point(105, 4);
            this.m_UnitLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_UnitLabel.Name = "m_UnitLabel";
            this.m_UnitLabel.Size = new System.Drawing.Size(28, 16);
            this.m_UnitLabel.TabIndex = 1;
            this.m_UnitLabel.Text = "Units";
            // 
            // m_TableLayoutPanel
            // 
            this.m_TableLayoutPanel.AutoSize = true;
            this.m_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_TableLayoutPanel.ColumnCount = 2;
            this.m_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_TableLayoutPanel.Controls.Add(this.m_Editor, 0, 0);
            this.m_TableLayoutPanel.Controls.Add(this.m_UnitLabel, 1, 0);
            this.m_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.m_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.m_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_TableLayoutPanel.Name = "m_TableLayoutPanel";
            this.m_TableLayoutPanel.RowCount = 1;
            this.m_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_TableLayoutPanel.Size = new System.Drawing.Size(136, 25);
            this.m_TableLayoutPanel.TabIndex = 3;
            // 
            // m_Editor
            // 
            this.m_Editor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_Editor.Location = new System.Drawing.Point(0, 1);
            this.m_Editor.Margin = new System.Windows.Forms.Padding(0);
            this.m_Editor.Name = "m_Editor";
            this.m_Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.m_Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_Editor.Properties.EditFormat.FormatString = "f2";
            this.m_Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_Editor.Properties.Mask.EditMask = "f2";
            this.m_Editor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.m_Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_Editor.Size = new System.Drawing.Size(102, 22);
            this.m_Editor.TabIndex = 0;
            this.m_Editor.EditValueChanged += new System.EventHandler(this.m_Editor_EditValueChanged);
            // 
            // UnitTextEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_TableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UnitTextEditControl";
            this.Size = new System.Drawing.Size(136, 25);
            this.m_TableLayoutPanel.ResumeLayout(false);
            this.m_TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Editor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        private System.Windows.Forms.Binding _Binding;
        private System.ComponentModel.IContainer components;
        NumericTextEdit m_Editor;
        private DevExpress.XtraEditors.LabelControl m_UnitLabel;
        private System.Windows.Forms.TableLayoutPanel m_TableLayoutPanel;
        #region IValidatedUnitEditor Members
        [Browsable(false)]
        Control IValidatedEditor.Editor
        {
            // Explicit interface member that hands the inner NumericTextEdit to validation code as
            // a plain Control.
            get { return Editor; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Validator<ICompuTraceEntity> Validator
        {
            get;
            set;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<ValidationResult> CustomValidator
        {
            get;
            set;
        }

        private bool m_bIsAvailable;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAvailable
        {
            get
            {
                return m_bIsAvailable;
            }
            set
            {
                // Each availability setter stores its flag and then calls UpdateEnabled, so the
                // enabled state is recomputed on every change.
                m_bIsAvailable = value;
                this.UpdateEnabled();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsControlAvailable
        {
            get
            {
                return m_bIsControlAvailable;
            }
            set
            {
                // Same pattern as IsAvailable: the flag is stored, then UpdateEnabled reapplies
                // the enabled state.
                m_bIsControlAvailable = value;
                this.UpdateEnabled();
            }
        }

        private bool m_bIsOwnerActive;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOwnerActive
        {
            get
            {
                return m_bIsOwnerActive;
            }
            set
            {
                // Same pattern again: the owner's active state is stored before UpdateEnabled
                // runs.
                m_bIsOwnerActive = value;
                this.UpdateEnabled();
            }
        }

        #endregion
    }
}
