/*
 * Edits one PipeType in a table of labelled editors. A BindingSource ties the text boxes,
 * unit-aware numeric editors and check box to the object's fields, and a second BindingSource
 * supplies the object's Unit, from which the numeric editors read their unit systems. Assigning
 * PipeType, directly or through DetailObject, rebinds both sources together, and ReadOnly switches
 * the editors as a group. The constructor must run InitializeComponent first, because the property
 * setters use the binding sources it creates.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.Dialogs
{
    public class PipeTypeDetailControl : ObjectDetailControl
    {
        /// <summary>
        /// Backing field for PipeType; null means no object is shown.
        /// </summary>
        private PipeType m_PipeType;

        /// <summary>
        /// Set only at run time, so the designer must neither show nor serialize it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PipeType PipeType
        {
            get
            {
                return m_PipeType;
            }
            set
            {
                m_PipeType = value;
                // Setting the data source pushes every bound field of the new object into the
                // editors at once; with null, they stay bound but have no item to show.
                m_bindPipeType.DataSource = m_PipeType;

                // Without a pipe type, the unit source goes back to its design-time type, so the
                // unit editors stop following the previous object's unit settings.
                if (m_PipeType != null)
                    m_bindUnit.DataSource = m_PipeType.Unit;
                else
                    m_bindUnit.DataSource = typeof(Unit);
            }
        }

        /// <summary>
        /// Lets base-typed access to the edited entity go through the PipeType setter, so both
        /// binding sources are rebound the same way as on a direct assignment.
        /// </summary>
        protected override IUserDefinableEntity DetailObject
        {
            get { return PipeType; }
            // A non-null value that is not a PipeType throws InvalidCastException here; null
            // passes through.
            set { PipeType = (PipeType)value; }
        }

        public override bool ReadOnly
        {
            get
            {
                return m_txtPipeTypeName.Properties.ReadOnly && m_txtDescription.Properties.ReadOnly && m_utecDensity.ReadOnly && m_utecSpecificHeat.ReadOnly && m_utecMaxTemp.ReadOnly && m_utecThermalConductivity.ReadOnly;
            }
            set
            {
                // Each editor gets the same flag; the unit editors take ReadOnly on themselves,
                // the text boxes through their Properties.
                m_txtPipeTypeName.Properties.ReadOnly = value;
                m_txtDescription.Properties.ReadOnly = value;
                m_txtDisplayName.Properties.ReadOnly = value;
                m_utecDensity.ReadOnly = value;
                m_utecSpecificHeat.ReadOnly = value;
                m_utecMaxTemp.ReadOnly = value;
                m_utecThermalConductivity.ReadOnly = value;
                // The check box is disabled instead of made read-only, so true here turns it off.
                m_chkPromoted.Enabled = !value;
            }
        }

        public PipeTypeDetailControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns both binding sources.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer Generated Code
        /// <summary>
        /// Lays out eight rows, with each label in column 0 and its editor in column 1: name,
        /// display name, description, density, specific heat, max temperature, thermal conductivity
        /// and promoted. Text, sizes and masks come from the resource file. The numeric editors
        /// accept null and format as f4 for density, f2 for specific heat and conductivity, and d
        /// for max temperature. The unit-system bindings use update mode Never, so changing a unit
        /// system in an editor never writes back to the Unit object. BeginInit and EndInit bracket
        /// the setup so property effects apply only once everything is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PipeTypeDetailControl));
            this.m_tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblPipeTypeName = new DevExpress.XtraEditors.LabelControl();
            this.m_lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.m_lblDensity = new DevExpress.XtraEditors.LabelControl();
            this.m_lblSpecificHeat = new DevExpress.XtraEditors.LabelControl();
            this.m_lblMaxTemp = new DevExpress.XtraEditors.LabelControl();
            this.m_txtPipeTypeName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_bindPipeType = new System.Windows.Forms.BindingSource(this.components);
            this.m_txtDescription = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_utecDensity = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
            this.m_utecSpecificHeat = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecMaxTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lblThermalConductivity = new DevExpress.XtraEditors.LabelControl();
            this.m_utecThermalConductivity = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lblDisplayName = new DevExpress.XtraEditors.LabelControl();
            this.m_txtDisplayName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lblPromoted = new DevExpress.XtraEditors.LabelControl();
            this.m_chkPromoted = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_tlpLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPipeTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindPipeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecDensity.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecSpecificHeat.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxTemp.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecThermalConductivity.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkPromoted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tlpLayout
            // 
            this.m_tlpLayout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.m_tlpLayout, "m_tlpLayout");
            this.m_tlpLayout.Controls.Add(this.m_lblPipeTypeName, 0, 0);
            this.m_tlpLayout.Controls.Add(this.m_lblDescription, 0, 2);
            this.m_tlpLayout.Controls.Add(this.m_lblDensity, 0, 3);
            this.m_tlpLayout.Controls.Add(this.m_lblSpecificHeat, 0, 4);
            this.m_tlpLayout.Controls.Add(this.m_lblMaxTemp, 0, 5);
            this.m_tlpLayout.Controls.Add(this.m_txtPipeTypeName, 1, 0);
            this.m_tlpLayout.Controls.Add(this.m_txtDescription, 1, 2);
            this.m_tlpLayout.Controls.Add(this.m_utecDensity, 1, 3);
            this.m_tlpLayout.Controls.Add(this.m_utecSpecificHeat, 1, 4);
            this.m_tlpLayout.Controls.Add(this.m_utecMaxTemp, 1, 5);
            this.m_tlpLayout.Controls.Add(this.m_lblThermalConductivity, 0, 6);
            this.m_tlpLayout.Controls.Add(this.m_utecThermalConductivity, 1, 6);
            this.m_tlpLayout.Controls.Add(this.m_lblDisplayName, 0, 1);
            this.m_tlpLayout.Controls.Add(this.m_txtDisplayName, 1, 1);
            this.m_tlpLayout.Controls.Add(this.m_lblPromoted, 0, 7);
            this.m_tlpLayout.Controls.Add(this.m_chkPromoted, 1, 7);
            this.m_tlpLayout.Name = "m_tlpLayout";

            // 
            // m_lblPipeTypeName
            // 
            resources.ApplyResources(this.m_lblPipeTypeName, "m_lblPipeTypeName");
            this.m_lblPipeTypeName.Name = "m_lblPipeTypeName";
            // 
            // m_lblDescription
            // 
            resources.ApplyResources(this.m_lblDescription, "m_lblDescription");
            this.m_lblDescription.Name = "m_lblDescription";
            // 
            // m_lblDensity
            // 
            resources.ApplyResources(this.m_lblDensity, "m_lblDensity");
            this.m_lblDensity.Name = "m_lblDensity";
            // 
            // m_lblSpecificHeat
            // 
            resources.ApplyResources(this.m_lblSpecificHeat, "m_lblSpecificHeat");
            this.m_lblSpecificHeat.Name = "m_lblSpecificHeat";
            // 
            // m_lblMaxTemp
            // 
            resources.ApplyResources(this.m_lblMaxTemp, "m_lblMaxTemp");
            this.m_lblMaxTemp.Name = "m_lblMaxTemp";
            // 
            // m_txtPipeTypeName
            // 
            resources.ApplyResources(this.m_txtPipeTypeName, "m_txtPipeTypeName");
            this.m_txtPipeTypeName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindPipeType, "PipeTypeName", true));
            this.m_txtPipeTypeName.Name = "m_txtPipeTypeName";
            this.m_txtPipeTypeName.Properties.MaxLength = 100;

            // 
            // m_bindPipeType
            // 
            this.m_bindPipeType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.PipeType);
            // 
            // m_txtDescription
            // 
            resources.ApplyResources(this.m_txtDescription, "m_txtDescription");
            this.m_txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindPipeType, "Description", true));
            this.m_txtDescription.Name = "m_txtDescription";
            this.m_txtDescription.Properties.MaxLength = 100;
            // 
            // m_utecDensity
            // 
            resources.ApplyResources(this.m_utecDensity, "m_utecDensity");
            this.m_utecDensity.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // Editor
            // 
            this.m_utecDensity.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
            this.m_utecDensity.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindPipeType, "Density", true));
            this.m_utecDensity.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
            this.m_utecDensity.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
            this.m_utecDensity.Editor.Name = "m_Editor";
            this.m_utecDensity.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecDensity.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecDensity.Editor.Properties.DisplayFormat.FormatString = "f4";
            this.m_utecDensity.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecDensity.Editor.Properties.EditFormat.FormatString = "f4";
            this.m_utecDensity.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecDensity.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
            this.m_utecDensity.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType")));
            this.m_utecDensity.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecDensity.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
            this.m_utecDensity.Name = "m_utecDensity";
            this.m_utecDensity.OverrideUnitSpecification = false;
            this.m_utecDensity.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecDensity.ReadOnly = false;
            this.m_utecDensity.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecDensity.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecDensity.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecDensity.UnitSystemBinding = this.m_bindUnit;
            this.m_utecDensity.UnitType = Galvinia.Common.Base.Units.UnitType.Density;
            // 
            // m_bindUnit
            // 
            this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
            // 
            // m_utecSpecificHeat
            // 
            resources.ApplyResources(this.m_utecSpecificHeat, "m_utecSpecificHeat");
            this.m_utecSpecificHeat.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // Editor
            // 
            this.m_utecSpecificHeat.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor1")));
            this.m_utecSpecificHeat.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindPipeType, "SpecificHeat", true));
            this.m_utecSpecificHeat.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location1")));
            this.m_utecSpecificHeat.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin1")));
            this.m_utecSpecificHeat.Editor.Name = "m_Editor";
            this.m_utecSpecificHeat.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
            this.m_utecSpecificHeat.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecSpecificHeat.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecSpecificHeat.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecSpecificHeat.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecSpecificHeat.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecSpecificHeat.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask1");
            this.m_utecSpecificHeat.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType1")));
            this.m_utecSpecificHeat.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
            this.m_utecSpecificHeat.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex1")));
            this.m_utecSpecificHeat.Name = "m_utecSpecificHeat";
            this.m_utecSpecificHeat.OverrideUnitSpecification = false;
            this.m_utecSpecificHeat.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecSpecificHeat.ReadOnly = false;
            this.m_utecSpecificHeat.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
            this.m_utecSpecificHeat.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecSpecificHeat.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecSpecificHeat.UnitSystemBinding = this.m_bindUnit;
            this.m_utecSpecificHeat.UnitType = Galvinia.Common.Base.Units.UnitType.SpecificHeat;
            // 
            // m_utecMaxTemp
            // 
            resources.ApplyResources(this.m_utecMaxTemp, "m_utecMaxTemp");
            this.m_utecMaxTemp.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // 
            // Editor
            // 
            this.m_utecMaxTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor2")));
            this.m_utecMaxTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindPipeType, "MaxTemp", true));
            this.m_utecMaxTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location2")));
            this.m_utecMaxTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin2")));
            this.m_utecMaxTemp.Editor.Name = "m_Editor";
            this.m_utecMaxTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecMaxTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMaxTemp.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecMaxTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaxTemp.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecMaxTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaxTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask2");
            this.m_utecMaxTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType2")));
            this.m_utecMaxTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecMaxTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex2")));
            this.m_utecMaxTemp.Name = "m_utecMaxTemp";
            this.m_utecMaxTemp.OverrideUnitSpecification = false;
            this.m_utecMaxTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecMaxTemp.ReadOnly = false;
            this.m_utecMaxTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecMaxTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecMaxTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecMaxTemp.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMaxTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_lblThermalConductivity
            // 
            resources.ApplyResources(this.m_lblThermalConductivity, "m_lblThermalConductivity");
            this.m_lblThermalConductivity.Name = "m_lblThermalConductivity";
            // 
            // m_utecThermalConductivity
            // 
            resources.ApplyResources(this.m_utecThermalConductivity, "m_utecThermalConductivity");
            this.m_utecThermalConductivity.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // Editor
            // 
            this.m_utecThermalConductivity.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor3")));
            this.m_utecThermalConductivity.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindPipeType, "ThermalConductivity", true));
            this.m_utecThermalConductivity.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location3")));
            this.m_utecThermalConductivity.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin3")));
            this.m_utecThermalConductivity.Editor.Name = "m_Editor";
            this.m_utecThermalConductivity.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
            this.m_utecThermalConductivity.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecThermalConductivity.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecThermalConductivity.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecThermalConductivity.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecThermalConductivity.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecThermalConductivity.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask3");
            this.m_utecThermalConductivity.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType3")));
            this.m_utecThermalConductivity.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
            this.m_utecThermalConductivity.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex3")));
            this.m_utecThermalConductivity.Name = "m_utecThermalConductivity";
            this.m_utecThermalConductivity.OverrideUnitSpecification = false;
            this.m_utecThermalConductivity.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecThermalConductivity.ReadOnly = false;
            this.m_utecThermalConductivity.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable3;
            this.m_utecThermalConductivity.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecThermalConductivity.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecThermalConductivity.UnitSystemBinding = this.m_bindUnit;
            this.m_utecThermalConductivity.UnitType = Galvinia.Common.Base.Units.UnitType.ThermalConductivity;
            // 
            // m_lblDisplayName
            // 
            resources.ApplyResources(this.m_lblDisplayName, "m_lblDisplayName");
            this.m_lblDisplayName.Name = "m_lblDisplayName";
            // 
            // m_txtDisplayName
            // 
            resources.ApplyResources(this.m_txtDisplayName, "m_txtDisplayName");
            this.m_txtDisplayName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindPipeType, "DisplayName", true));
            this.m_txtDisplayName.Name = "m_txtDisplayName";
            this.m_txtDisplayName.Properties.MaxLength = 100;
            // 
            // m_lblPromoted
            // 
            resources.ApplyResources(this.m_lblPromoted, "m_lblPromoted");
            this.m_lblPromoted.Name = "m_lblPromoted";
            // 
            // m_chkPromoted
            // 
            this.m_chkPromoted.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindPipeType, "Promoted", true));
            resources.ApplyResources(this.m_chkPromoted, "m_chkPromoted");
            this.m_chkPromoted.Name = "m_chkPromoted";
            this.m_chkPromoted.Properties.Caption = resources.GetString("m_chkPromoted.Properties.Caption");
            // 
            // PipeTypeDetailControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tlpLayout);
            this.Name = "PipeTypeDetailControl";
            this.m_tlpLayout.ResumeLayout(false);
            this.m_tlpLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPipeTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindPipeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecDensity.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecSpecificHeat.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxTemp.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecThermalConductivity.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkPromoted.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel m_tlpLayout;
        private DevExpress.XtraEditors.LabelControl m_lblPipeTypeName;
        private DevExpress.XtraEditors.LabelControl m_lblDescription;
        private DevExpress.XtraEditors.LabelControl m_lblDensity;
        private DevExpress.XtraEditors.LabelControl m_lblSpecificHeat;
        private DevExpress.XtraEditors.LabelControl m_lblMaxTemp;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtPipeTypeName;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtDescription;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecDensity;
        /// <summary>
        /// Supplies unit systems to the numeric editors: density, specific heat and thermal
        /// conductivity read GeneralUnitSystem, and max temperature reads TemperatureUnitSystem.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindUnit;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecSpecificHeat;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaxTemp;
        /// <summary>
        /// Source of every field editor's EditValue. It starts as the PipeType type, so the
        /// bindings resolve their property names before any object is assigned.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindPipeType;
        private DevExpress.XtraEditors.LabelControl m_lblThermalConductivity;
        private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecThermalConductivity;
        private DevExpress.XtraEditors.LabelControl m_lblDisplayName;
        private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtDisplayName;
        private DevExpress.XtraEditors.LabelControl m_lblPromoted;
        private Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit m_chkPromoted;
    }
}
