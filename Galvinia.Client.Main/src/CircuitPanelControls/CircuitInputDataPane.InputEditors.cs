/*
 * Configures the circuit input pane's editors from the form's resources, binding each value editor
 * to the circuit or connection source, and each unit system one-way from the unit source.
 */
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Base.Units;
using DevExpress.XtraEditors;

namespace Galvinia.Client.Main.CircuitPanelControls
{
    public partial class CircuitInputDataPane : DomainHeatTraceUserControl
    {
        /// <summary>
        /// The numbered resource keys (Anchor4, EditMask4 and so on) pair each editor with its own
        /// entries in the resource file, so they must stay matched when editors are added or
        /// reordered.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitInputDataPane));
            // 
            // m_lueChemicalExposure
            // 
            this.m_lueChemicalExposure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueChemicalExposure.Properties.Buttons"))))});
            this.m_lueChemicalExposure.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueChemicalExposure.Properties.Columns"), resources.GetString("m_lueChemicalExposure.Properties.Columns1"), ((int)(resources.GetObject("m_lueChemicalExposure.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueChemicalExposure.Properties.Columns3"))), resources.GetString("m_lueChemicalExposure.Properties.Columns4"), ((bool)(resources.GetObject("m_lueChemicalExposure.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueChemicalExposure.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueChemicalExposure.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueChemicalExposure.Properties.Columns8"))))});
            this.m_lueChemicalExposure.Properties.DataSource = this.m_bindChemicalExposure;
            this.m_lueChemicalExposure.Properties.DisplayMember = "ChemicalExposureName";
            this.m_lueChemicalExposure.StyleController = this.m_lcCircuitInputData;
            this.m_bindChemicalExposure.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ChemicalExposure);
            // 
            // m_utecTemperatureStartUpAmbient
            // 
            resources.ApplyResources(this.m_utecTemperatureStartUpAmbient, "m_utecTemperatureStartUpAmbient");
            this.m_utecTemperatureStartUpAmbient.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureStartUpAmbient.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor4")));
            this.m_utecTemperatureStartUpAmbient.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "StartUpAmbientTemp", true));
            this.m_utecTemperatureStartUpAmbient.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location4")));
            this.m_utecTemperatureStartUpAmbient.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin4")));
            this.m_utecTemperatureStartUpAmbient.Editor.Name = "m_Editor";
            this.m_utecTemperatureStartUpAmbient.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask4");
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType4")));
            this.m_utecTemperatureStartUpAmbient.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureStartUpAmbient.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size4")));
            this.m_utecTemperatureStartUpAmbient.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex4")));
            this.m_utecTemperatureStartUpAmbient.Name = "m_utecTemperatureStartUpAmbient";
            this.m_utecTemperatureStartUpAmbient.OverrideUnitSpecification = false;
            this.m_utecTemperatureStartUpAmbient.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureStartUpAmbient.ReadOnly = false;
            this.m_utecTemperatureStartUpAmbient.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureStartUpAmbient.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureStartUpAmbient.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecTemperatureStartUpAmbient.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureStartUpAmbient.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecTemperatureMaxAmbient
            // 
            resources.ApplyResources(this.m_utecTemperatureMaxAmbient, "m_utecTemperatureMaxAmbient");
            this.m_utecTemperatureMaxAmbient.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureMaxAmbient.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor5")));
            this.m_utecTemperatureMaxAmbient.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "MaxAmbientTemp", true));
            this.m_utecTemperatureMaxAmbient.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location5")));
            this.m_utecTemperatureMaxAmbient.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin5")));
            this.m_utecTemperatureMaxAmbient.Editor.Name = "m_Editor";
            this.m_utecTemperatureMaxAmbient.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMaxAmbient.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureMaxAmbient.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureMaxAmbient.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxAmbient.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureMaxAmbient.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxAmbient.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask5");
            this.m_utecTemperatureMaxAmbient.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType5")));
            this.m_utecTemperatureMaxAmbient.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMaxAmbient.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size5")));
            this.m_utecTemperatureMaxAmbient.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex5")));
            this.m_utecTemperatureMaxAmbient.Name = "m_utecTemperatureMaxAmbient";
            this.m_utecTemperatureMaxAmbient.OverrideUnitSpecification = false;
            this.m_utecTemperatureMaxAmbient.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureMaxAmbient.ReadOnly = false;
            this.m_utecTemperatureMaxAmbient.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMaxAmbient.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureMaxAmbient.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecTemperatureMaxAmbient.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureMaxAmbient.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecTemperatureMinAmbient
            // 
            resources.ApplyResources(this.m_utecTemperatureMinAmbient, "m_utecTemperatureMinAmbient");
            this.m_utecTemperatureMinAmbient.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureMinAmbient.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor6")));
            this.m_utecTemperatureMinAmbient.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "MinAmbientTemp", true));
            this.m_utecTemperatureMinAmbient.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location6")));
            this.m_utecTemperatureMinAmbient.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin6")));
            this.m_utecTemperatureMinAmbient.Editor.Name = "m_Editor";
            this.m_utecTemperatureMinAmbient.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMinAmbient.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureMinAmbient.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureMinAmbient.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMinAmbient.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureMinAmbient.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMinAmbient.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask6");
            this.m_utecTemperatureMinAmbient.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType6")));
            this.m_utecTemperatureMinAmbient.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMinAmbient.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size6")));
            this.m_utecTemperatureMinAmbient.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex6")));
            this.m_utecTemperatureMinAmbient.Name = "m_utecTemperatureMinAmbient";
            this.m_utecTemperatureMinAmbient.OverrideUnitSpecification = true;
            this.m_utecTemperatureMinAmbient.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureMinAmbient.ReadOnly = false;
            this.m_utecTemperatureMinAmbient.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMinAmbient.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureMinAmbient.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecTemperatureMinAmbient.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureMinAmbient.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecTemperatureMaxProduct
            // 
            resources.ApplyResources(this.m_utecTemperatureMaxProduct, "m_utecTemperatureMaxProduct");
            this.m_utecTemperatureMaxProduct.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureMaxProduct.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor7")));
            this.m_utecTemperatureMaxProduct.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "MaxProductTemp", true));
            this.m_utecTemperatureMaxProduct.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location7")));
            this.m_utecTemperatureMaxProduct.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin7")));
            this.m_utecTemperatureMaxProduct.Editor.Name = "m_Editor";
            this.m_utecTemperatureMaxProduct.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMaxProduct.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureMaxProduct.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureMaxProduct.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxProduct.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureMaxProduct.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxProduct.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask7");
            this.m_utecTemperatureMaxProduct.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType7")));
            this.m_utecTemperatureMaxProduct.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMaxProduct.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size7")));
            this.m_utecTemperatureMaxProduct.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex7")));
            this.m_utecTemperatureMaxProduct.Name = "m_utecTemperatureMaxProduct";
            this.m_utecTemperatureMaxProduct.OverrideUnitSpecification = false;
            this.m_utecTemperatureMaxProduct.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureMaxProduct.ReadOnly = false;
            this.m_utecTemperatureMaxProduct.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMaxProduct.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureMaxProduct.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecTemperatureMaxProduct.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureMaxProduct.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecTemperatureIntermittentExposure
            // 
            resources.ApplyResources(this.m_utecTemperatureIntermittentExposure, "m_utecTemperatureIntermittentExposure");
            this.m_utecTemperatureIntermittentExposure.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureIntermittentExposure.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor8")));
            this.m_utecTemperatureIntermittentExposure.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "MaxIntermittentExposure", true));
            this.m_utecTemperatureIntermittentExposure.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location8")));
            this.m_utecTemperatureIntermittentExposure.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin8")));
            this.m_utecTemperatureIntermittentExposure.Editor.Name = "m_Editor";
            this.m_utecTemperatureIntermittentExposure.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask8");
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType8")));
            this.m_utecTemperatureIntermittentExposure.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureIntermittentExposure.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size8")));
            this.m_utecTemperatureIntermittentExposure.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex8")));
            this.m_utecTemperatureIntermittentExposure.Name = "m_utecTemperatureIntermittentExposure";
            this.m_utecTemperatureIntermittentExposure.OverrideUnitSpecification = false;
            this.m_utecTemperatureIntermittentExposure.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureIntermittentExposure.ReadOnly = false;
            this.m_utecTemperatureIntermittentExposure.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureIntermittentExposure.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureIntermittentExposure.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecTemperatureIntermittentExposure.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureIntermittentExposure.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecTemperatureMaxExposure
            // 
            resources.ApplyResources(this.m_utecTemperatureMaxExposure, "m_utecTemperatureMaxExposure");
            this.m_utecTemperatureMaxExposure.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecTemperatureMaxExposure.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor9")));
            this.m_utecTemperatureMaxExposure.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "MaxExposureTemp", true));
            this.m_utecTemperatureMaxExposure.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location9")));
            this.m_utecTemperatureMaxExposure.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin9")));
            this.m_utecTemperatureMaxExposure.Editor.Name = "m_Editor";
            this.m_utecTemperatureMaxExposure.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMaxExposure.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecTemperatureMaxExposure.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecTemperatureMaxExposure.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxExposure.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecTemperatureMaxExposure.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecTemperatureMaxExposure.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask9");
            this.m_utecTemperatureMaxExposure.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType9")));
            this.m_utecTemperatureMaxExposure.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMaxExposure.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size9")));
            this.m_utecTemperatureMaxExposure.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex9")));
            this.m_utecTemperatureMaxExposure.Name = "m_utecTemperatureMaxExposure";
            this.m_utecTemperatureMaxExposure.OverrideUnitSpecification = false;
            this.m_utecTemperatureMaxExposure.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecTemperatureMaxExposure.ReadOnly = false;
            this.m_utecTemperatureMaxExposure.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecTemperatureMaxExposure.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecTemperatureMaxExposure.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecTemperatureMaxExposure.UnitSystemBinding = this.m_bindUnit;
            this.m_utecTemperatureMaxExposure.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecMaintenanceTemperatures
            // 
            resources.ApplyResources(this.m_utecMaintenanceTemperatures, "m_utecMaintenanceTemperatures");
            this.m_utecMaintenanceTemperatures.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMaintenanceTemperatures.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor10")));
            this.m_utecMaintenanceTemperatures.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "MaintenanceTemp", true));
            this.m_utecMaintenanceTemperatures.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location10")));
            this.m_utecMaintenanceTemperatures.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin10")));
            this.m_utecMaintenanceTemperatures.Editor.Name = "m_Editor";
            this.m_utecMaintenanceTemperatures.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecMaintenanceTemperatures.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMaintenanceTemperatures.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecMaintenanceTemperatures.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaintenanceTemperatures.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecMaintenanceTemperatures.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaintenanceTemperatures.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask10");
            this.m_utecMaintenanceTemperatures.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType10")));
            this.m_utecMaintenanceTemperatures.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecMaintenanceTemperatures.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size10")));
            this.m_utecMaintenanceTemperatures.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex10")));
            this.m_utecMaintenanceTemperatures.Name = "m_utecMaintenanceTemperatures";
            this.m_utecMaintenanceTemperatures.OverrideUnitSpecification = false;
            this.m_utecMaintenanceTemperatures.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecMaintenanceTemperatures.ReadOnly = false;
            this.m_utecMaintenanceTemperatures.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecMaintenanceTemperatures.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecMaintenanceTemperatures.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecMaintenanceTemperatures.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMaintenanceTemperatures.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_ctlAreaClassification
            // 
            this.m_ctlAreaClassification.ErrorProvider = null;
            resources.ApplyResources(this.m_ctlAreaClassification, "m_ctlAreaClassification");
            this.m_ctlAreaClassification.Name = "m_ctlAreaClassification";
            this.m_ctlAreaClassification.RegulatedEntityType = Galvinia.Common.DomainObjects.Interfaces.e_RegulatedEntityType.Circuit;
            // 
            // m_utecExtraWireFieldFactor
            // 
            this.m_utecExtraWireFieldFactor.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "InvariantUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecExtraWireFieldFactor.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor11")));
            this.m_utecExtraWireFieldFactor.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "ExtraWireFieldFactor", true));
            this.m_utecExtraWireFieldFactor.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location11")));
            this.m_utecExtraWireFieldFactor.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin11")));
            this.m_utecExtraWireFieldFactor.Editor.Name = "m_Editor";
            this.m_utecExtraWireFieldFactor.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecExtraWireFieldFactor.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecExtraWireFieldFactor.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecExtraWireFieldFactor.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecExtraWireFieldFactor.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecExtraWireFieldFactor.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecExtraWireFieldFactor.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask11");
            this.m_utecExtraWireFieldFactor.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType11")));
            this.m_utecExtraWireFieldFactor.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecExtraWireFieldFactor.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size11")));
            this.m_utecExtraWireFieldFactor.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex11")));
            resources.ApplyResources(this.m_utecExtraWireFieldFactor, "m_utecExtraWireFieldFactor");
            this.m_utecExtraWireFieldFactor.Name = "m_utecExtraWireFieldFactor";
            this.m_utecExtraWireFieldFactor.OverrideUnitSpecification = false;
            this.m_utecExtraWireFieldFactor.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
            this.m_utecExtraWireFieldFactor.ReadOnly = false;
            this.m_utecExtraWireFieldFactor.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecExtraWireFieldFactor.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecExtraWireFieldFactor.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecExtraWireFieldFactor.UnitSystemBinding = this.m_bindUnit;
            this.m_utecExtraWireFieldFactor.UnitType = Galvinia.Common.Base.Units.UnitType.Percentage;
            // 
            // m_utecControlLimitedSetpoint
            // 
            resources.ApplyResources(this.m_utecControlLimitedSetpoint, "m_utecControlLimitedSetpoint");
            this.m_utecControlLimitedSetpoint.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecControlLimitedSetpoint.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindCircuit, "CanSetControlLimitedSetpoint", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecControlLimitedSetpoint.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor12")));
            this.m_utecControlLimitedSetpoint.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "ControlLimitedSetpoint", true));
            this.m_utecControlLimitedSetpoint.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location12")));
            this.m_utecControlLimitedSetpoint.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin12")));
            this.m_utecControlLimitedSetpoint.Editor.Name = "m_Editor";
            this.m_utecControlLimitedSetpoint.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecControlLimitedSetpoint.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecControlLimitedSetpoint.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecControlLimitedSetpoint.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecControlLimitedSetpoint.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecControlLimitedSetpoint.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecControlLimitedSetpoint.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask12");
            this.m_utecControlLimitedSetpoint.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType12")));
            this.m_utecControlLimitedSetpoint.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecControlLimitedSetpoint.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size12")));
            this.m_utecControlLimitedSetpoint.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex12")));
            this.m_utecControlLimitedSetpoint.Name = "m_utecControlLimitedSetpoint";
            this.m_utecControlLimitedSetpoint.OverrideUnitSpecification = false;
            this.m_utecControlLimitedSetpoint.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecControlLimitedSetpoint.ReadOnly = false;
            this.m_utecControlLimitedSetpoint.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecControlLimitedSetpoint.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecControlLimitedSetpoint.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecControlLimitedSetpoint.UnitSystemBinding = this.m_bindUnit;
            this.m_utecControlLimitedSetpoint.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_utecAmbientSensingSetpoint
            // 
            resources.ApplyResources(this.m_utecAmbientSensingSetpoint, "m_utecAmbientSensingSetpoint");
            this.m_utecAmbientSensingSetpoint.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecAmbientSensingSetpoint.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindCircuit, "CanSetAmbientSensingSetpoint", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecAmbientSensingSetpoint.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor13")));
            this.m_utecAmbientSensingSetpoint.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "AmbientSensingSetpoint", true));
            this.m_utecAmbientSensingSetpoint.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location13")));
            this.m_utecAmbientSensingSetpoint.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin13")));
            this.m_utecAmbientSensingSetpoint.Editor.Name = "m_Editor";
            this.m_utecAmbientSensingSetpoint.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecAmbientSensingSetpoint.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecAmbientSensingSetpoint.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecAmbientSensingSetpoint.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecAmbientSensingSetpoint.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecAmbientSensingSetpoint.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecAmbientSensingSetpoint.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask13");
            this.m_utecAmbientSensingSetpoint.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType13")));
            this.m_utecAmbientSensingSetpoint.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecAmbientSensingSetpoint.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size13")));
            this.m_utecAmbientSensingSetpoint.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex13")));
            this.m_utecAmbientSensingSetpoint.Name = "m_utecAmbientSensingSetpoint";
            this.m_utecAmbientSensingSetpoint.OverrideUnitSpecification = false;
            this.m_utecAmbientSensingSetpoint.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
            this.m_utecAmbientSensingSetpoint.ReadOnly = false;
            this.m_utecAmbientSensingSetpoint.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecAmbientSensingSetpoint.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecAmbientSensingSetpoint.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecAmbientSensingSetpoint.UnitSystemBinding = this.m_bindUnit;
            this.m_utecAmbientSensingSetpoint.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_lueTemperatureSensingSegment
            // 
            resources.ApplyResources(this.m_lueTemperatureSensingSegment, "m_lueTemperatureSensingSegment");
            this.m_lueTemperatureSensingSegment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "TemperatureSensingSegment", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueTemperatureSensingSegment.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindCircuit, "CanSetTemperatureSensingSegment", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_lueTemperatureSensingSegment.Name = "m_lueTemperatureSensingSegment";
            this.m_lueTemperatureSensingSegment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueTemperatureSensingSegment.Properties.Buttons"))))});
            this.m_lueTemperatureSensingSegment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueTemperatureSensingSegment.Properties.Columns"), resources.GetString("m_lueTemperatureSensingSegment.Properties.Columns1"), ((int)(resources.GetObject("m_lueTemperatureSensingSegment.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueTemperatureSensingSegment.Properties.Columns3"))), resources.GetString("m_lueTemperatureSensingSegment.Properties.Columns4"), ((bool)(resources.GetObject("m_lueTemperatureSensingSegment.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueTemperatureSensingSegment.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueTemperatureSensingSegment.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueTemperatureSensingSegment.Properties.Columns8"))))});
            this.m_lueTemperatureSensingSegment.Properties.DataSource = this.m_bindSegment;
            this.m_lueTemperatureSensingSegment.Properties.DisplayMember = "SegmentName";
            this.m_lueTemperatureSensingSegment.StyleController = this.m_lcCircuitInputData;
            this.m_bindSegment.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Segment);
            // 
            // m_lueTemperatureControlType
            // 
            resources.ApplyResources(this.m_lueTemperatureControlType, "m_lueTemperatureControlType");
            this.m_lueTemperatureControlType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "TemperatureControlType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_lueTemperatureControlType.Name = "m_lueTemperatureControlType";
            this.m_lueTemperatureControlType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueTemperatureControlType.Properties.Buttons"))))});
            this.m_lueTemperatureControlType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueTemperatureControlType.Properties.Columns"), resources.GetString("m_lueTemperatureControlType.Properties.Columns1"), ((int)(resources.GetObject("m_lueTemperatureControlType.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueTemperatureControlType.Properties.Columns3"))), resources.GetString("m_lueTemperatureControlType.Properties.Columns4"), ((bool)(resources.GetObject("m_lueTemperatureControlType.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueTemperatureControlType.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueTemperatureControlType.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueTemperatureControlType.Properties.Columns8"))))});
            this.m_lueTemperatureControlType.Properties.DataSource = this.m_bindTemperatureControlType;
            this.m_lueTemperatureControlType.Properties.DisplayMember = "TemperatureControlTypeName";
            this.m_lueTemperatureControlType.StyleController = this.m_lcCircuitInputData;
            this.m_bindTemperatureControlType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType);
            // 
            // m_chkAllowSpiraling
            // 
            this.m_chkAllowSpiraling.AutoSizeInLayoutControl = true;
            this.m_chkAllowSpiraling.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "AllowSpiraling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_chkAllowSpiraling, "m_chkAllowSpiraling");
            this.m_chkAllowSpiraling.Name = "m_chkAllowSpiraling";
            this.m_chkAllowSpiraling.Properties.Caption = resources.GetString("m_chkAllowSpiraling.Properties.Caption");
            this.m_chkAllowSpiraling.StyleController = this.m_lcCircuitInputData;
            // 
            // m_lueAnalysisType
            // 
            this.m_lueAnalysisType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "AnalysisType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_lueAnalysisType, "m_lueAnalysisType");
            this.m_lueAnalysisType.Name = "m_lueAnalysisType";
            this.m_lueAnalysisType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueAnalysisType.Properties.Buttons"))))});
            this.m_lueAnalysisType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueAnalysisType.Properties.Columns"), resources.GetString("m_lueAnalysisType.Properties.Columns1"), ((int)(resources.GetObject("m_lueAnalysisType.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueAnalysisType.Properties.Columns3"))), resources.GetString("m_lueAnalysisType.Properties.Columns4"), ((bool)(resources.GetObject("m_lueAnalysisType.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueAnalysisType.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueAnalysisType.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueAnalysisType.Properties.Columns8"))))});
            this.m_lueAnalysisType.Properties.DataSource = this.m_bindAnalysisType;
            this.m_lueAnalysisType.Properties.DisplayMember = "AnalysisTypeName";
            this.m_lueAnalysisType.Properties.KeyMember = "ID";
            this.m_lueAnalysisType.StyleController = this.m_lcCircuitInputData;
            this.m_lueAnalysisType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.m_lueAnalysisType_EditValueChanging);
            this.m_bindAnalysisType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.AnalysisType);
            // 
            // m_txtCircuitExternalReferenceNumber
            // 
            this.m_txtCircuitExternalReferenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "ExternalReferenceNumber", true));
            resources.ApplyResources(this.m_txtCircuitExternalReferenceNumber, "m_txtCircuitExternalReferenceNumber");
            this.m_txtCircuitExternalReferenceNumber.Name = "m_txtCircuitExternalReferenceNumber";
            this.m_txtCircuitExternalReferenceNumber.StyleController = this.m_lcCircuitInputData;
            // 
            // m_rgBreakerSettings
            // 
            this.m_rgBreakerSettings.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "AllHeaterSetsOnSingleBreaker", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_rgBreakerSettings, "m_rgBreakerSettings");
            this.m_rgBreakerSettings.Name = "m_rgBreakerSettings";
            this.m_rgBreakerSettings.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rgBreakerSettings.Properties.Appearance.Options.UseBackColor = true;
            this.m_rgBreakerSettings.Properties.Appearance.Options.UseTextOptions = true;
            this.m_rgBreakerSettings.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.m_rgBreakerSettings.Properties.Columns = 1;
            this.m_rgBreakerSettings.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("m_rgBreakerSettings.Properties.Items"))), resources.GetString("m_rgBreakerSettings.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("m_rgBreakerSettings.Properties.Items2"))), resources.GetString("m_rgBreakerSettings.Properties.Items3"))});
            this.m_rgBreakerSettings.StyleController = this.m_lcCircuitInputData;
            // 
            // m_txtCustomerCircuitNumber
            // 
            this.m_txtCustomerCircuitNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "CustomerCircuitNumber", true));
            resources.ApplyResources(this.m_txtCustomerCircuitNumber, "m_txtCustomerCircuitNumber");
            this.m_txtCustomerCircuitNumber.Name = "m_txtCustomerCircuitNumber";
            this.m_txtCustomerCircuitNumber.StyleController = this.m_lcCircuitInputData;
            // 
            // m_lueCircuitConfiguration
            // 
            this.m_lueCircuitConfiguration.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "CircuitConfiguration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_lueCircuitConfiguration, "m_lueCircuitConfiguration");
            this.m_lueCircuitConfiguration.Name = "m_lueCircuitConfiguration";
            this.m_lueCircuitConfiguration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueCircuitConfiguration.Properties.Buttons"))))});
            this.m_lueCircuitConfiguration.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueCircuitConfiguration.Properties.Columns"), resources.GetString("m_lueCircuitConfiguration.Properties.Columns1"), ((int)(resources.GetObject("m_lueCircuitConfiguration.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueCircuitConfiguration.Properties.Columns3"))), resources.GetString("m_lueCircuitConfiguration.Properties.Columns4"), ((bool)(resources.GetObject("m_lueCircuitConfiguration.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueCircuitConfiguration.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueCircuitConfiguration.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueCircuitConfiguration.Properties.Columns8"))))});
            this.m_lueCircuitConfiguration.Properties.DataSource = this.m_bindCircuitConfiguration;
            this.m_lueCircuitConfiguration.Properties.DisplayMember = "CircuitConfigurationName";
            this.m_lueCircuitConfiguration.StyleController = this.m_lcCircuitInputData;
            this.m_bindCircuitConfiguration.AllowNew = false;
            this.m_bindCircuitConfiguration.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CircuitConfiguration);
            // 
            // m_utecVoltage
            // 
            this.m_utecVoltage.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "InvariantUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecVoltage.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor14")));
            this.m_utecVoltage.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "Voltage", true));
            this.m_utecVoltage.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location14")));
            this.m_utecVoltage.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin14")));
            this.m_utecVoltage.Editor.Name = "m_Editor";
            this.m_utecVoltage.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecVoltage.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecVoltage.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecVoltage.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecVoltage.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecVoltage.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecVoltage.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask14");
            this.m_utecVoltage.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType14")));
            this.m_utecVoltage.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecVoltage.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size14")));
            this.m_utecVoltage.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex14")));
            resources.ApplyResources(this.m_utecVoltage, "m_utecVoltage");
            this.m_utecVoltage.Name = "m_utecVoltage";
            this.m_utecVoltage.OverrideUnitSpecification = false;
            this.m_utecVoltage.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
            this.m_utecVoltage.ReadOnly = false;
            this.m_utecVoltage.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecVoltage.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
            this.m_utecVoltage.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecVoltage.UnitSystemBinding = this.m_bindUnit;
            this.m_utecVoltage.UnitType = Galvinia.Common.Base.Units.UnitType.VoltageAC;
            // 
            // m_lueCircuitBreakerType
            // 
            this.m_lueCircuitBreakerType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "CircuitBreakerType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_lueCircuitBreakerType, "m_lueCircuitBreakerType");
            this.m_lueCircuitBreakerType.Name = "m_lueCircuitBreakerType";
            this.m_lueCircuitBreakerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueCircuitBreakerType.Properties.Buttons"))))});
            this.m_lueCircuitBreakerType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueCircuitBreakerType.Properties.Columns"), resources.GetString("m_lueCircuitBreakerType.Properties.Columns1"), ((int)(resources.GetObject("m_lueCircuitBreakerType.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueCircuitBreakerType.Properties.Columns3"))), resources.GetString("m_lueCircuitBreakerType.Properties.Columns4"), ((bool)(resources.GetObject("m_lueCircuitBreakerType.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueCircuitBreakerType.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueCircuitBreakerType.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueCircuitBreakerType.Properties.Columns8"))))});
            this.m_lueCircuitBreakerType.Properties.DataSource = this.m_bindCircuitBreakerType;
            this.m_lueCircuitBreakerType.Properties.DisplayMember = "CircuitBreakerTypeName";
            this.m_lueCircuitBreakerType.StyleController = this.m_lcCircuitInputData;
            this.m_bindCircuitBreakerType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CircuitBreakerType);
            // 
            // m_utecHeaterVoltage
            // 
            this.m_utecHeaterVoltage.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "InvariantUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecHeaterVoltage.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor15")));
            this.m_utecHeaterVoltage.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "HeaterVoltage", true));
            this.m_utecHeaterVoltage.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location15")));
            this.m_utecHeaterVoltage.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin15")));
            this.m_utecHeaterVoltage.Editor.Name = "m_Editor";
            this.m_utecHeaterVoltage.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecHeaterVoltage.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecHeaterVoltage.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecHeaterVoltage.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecHeaterVoltage.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecHeaterVoltage.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecHeaterVoltage.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask15");
            this.m_utecHeaterVoltage.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType15")));
            this.m_utecHeaterVoltage.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecHeaterVoltage.Editor.Properties.ReadOnly = true;
            this.m_utecHeaterVoltage.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size15")));
            this.m_utecHeaterVoltage.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex15")));
        }
    }
}
