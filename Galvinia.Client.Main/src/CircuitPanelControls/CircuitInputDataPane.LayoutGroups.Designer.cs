namespace Galvinia.Client.Main.CircuitPanelControls
{
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraLayout;

    using Galvinia.Common.Base;

    using DevExpress.XtraEditors;
    using Galvinia.Common.Base.Units;

    public partial class CircuitInputDataPane
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitInputDataPane));
            // 
            // m_utecHeaterVoltage
            // 
            resources.ApplyResources(this.m_utecHeaterVoltage, "m_utecHeaterVoltage");
            this.m_utecHeaterVoltage.Name = "m_utecHeaterVoltage";
            this.m_utecHeaterVoltage.OverrideUnitSpecification = false;
            this.m_utecHeaterVoltage.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
            this.m_utecHeaterVoltage.ReadOnly = true;
            this.m_utecHeaterVoltage.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecHeaterVoltage.UnitScale = Galvinia.Common.Base.Units.UnitScale.Default;
            this.m_utecHeaterVoltage.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecHeaterVoltage.UnitSystemBinding = this.m_bindUnit;
            this.m_utecHeaterVoltage.UnitType = Galvinia.Common.Base.Units.UnitType.VoltageAC;
            // 
            // m_utecCircuitBreakerSize
            // 
            this.m_utecCircuitBreakerSize.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "InvariantUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecCircuitBreakerSize.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor16")));
            this.m_utecCircuitBreakerSize.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "CircuitBreakerSize", true));
            this.m_utecCircuitBreakerSize.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location16")));
            this.m_utecCircuitBreakerSize.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin16")));
            this.m_utecCircuitBreakerSize.Editor.Name = "m_Editor";
            this.m_utecCircuitBreakerSize.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecCircuitBreakerSize.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecCircuitBreakerSize.Editor.Properties.DisplayFormat.FormatString = "d";
            this.m_utecCircuitBreakerSize.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecCircuitBreakerSize.Editor.Properties.EditFormat.FormatString = "d";
            this.m_utecCircuitBreakerSize.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecCircuitBreakerSize.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask16");
            this.m_utecCircuitBreakerSize.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType16")));
            this.m_utecCircuitBreakerSize.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecCircuitBreakerSize.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size16")));
            this.m_utecCircuitBreakerSize.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex16")));
            resources.ApplyResources(this.m_utecCircuitBreakerSize, "m_utecCircuitBreakerSize");
            this.m_utecCircuitBreakerSize.Name = "m_utecCircuitBreakerSize";
            this.m_utecCircuitBreakerSize.OverrideUnitSpecification = false;
            this.m_utecCircuitBreakerSize.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
            this.m_utecCircuitBreakerSize.ReadOnly = false;
            this.m_utecCircuitBreakerSize.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecCircuitBreakerSize.UnitScale = Galvinia.Common.Base.Units.UnitScale.Default;
            this.m_utecCircuitBreakerSize.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecCircuitBreakerSize.UnitSystemBinding = this.m_bindUnit;
            this.m_utecCircuitBreakerSize.UnitType = Galvinia.Common.Base.Units.UnitType.Current;

            //
            // m_lcgCircuitInputData
            // 
            resources.ApplyResources(this.m_lcgCircuitInputData, "m_lcgCircuitInputData");
            this.m_lcgCircuitInputData.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgCircuitInputData.GroupBordersVisible = false;
            this.m_lcgCircuitInputData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.m_lcgElectrical,
            this.m_lcgAllocationOptions,
            this.m_lcgAnalysisType,
            this.m_lcgTemperatureControl,
            this.m_lcgInformation,
            this.m_lciAreaClassification,
            this.m_lcgTemperatures,
            this.m_lcgEnvironmental,
            this.m_lcgHeaterInformation});
            this.m_lcgCircuitInputData.Name = "Root";
            this.m_lcgCircuitInputData.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgCircuitInputData.Size = new System.Drawing.Size(875, 643);
            this.m_lcgCircuitInputData.TextVisible = false;
            // 
            // m_lcgElectrical
            // 
            resources.ApplyResources(this.m_lcgElectrical, "m_lcgElectrical");
            this.m_lcgElectrical.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.m_lciCircuitConfiguration,
            this.m_lciVoltage,
            this.m_lciHeaterVoltage,
            this.m_lciCircuitBreakerSize,
            this.m_lciCircuitBreakerType,
            this.m_lciBreakerSettings,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9});
            this.m_lcgElectrical.Location = new System.Drawing.Point(0, 60);
            this.m_lcgElectrical.Name = "m_lcgElectrical";
            this.m_lcgElectrical.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgElectrical.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.m_lcgElectrical.Size = new System.Drawing.Size(272, 207);
            //
            // m_lciCircuitConfiguration
            // 
            this.m_lciCircuitConfiguration.Control = this.m_lueCircuitConfiguration;
            this.m_lciCircuitConfiguration.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciCircuitConfiguration, "m_lciCircuitConfiguration");
            this.m_lciCircuitConfiguration.FillControlToClientArea = false;
            this.m_lciCircuitConfiguration.Location = new System.Drawing.Point(0, 0);
            this.m_lciCircuitConfiguration.MinSize = new System.Drawing.Size(190, 22);
            this.m_lciCircuitConfiguration.Name = "m_lciCircuitConfiguration";
            this.m_lciCircuitConfiguration.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciCircuitConfiguration.Size = new System.Drawing.Size(237, 22);
            this.m_lciCircuitConfiguration.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCircuitConfiguration.TextSize = new System.Drawing.Size(131, 13);
            // 
            // m_lciVoltage
            // 
            this.m_lciVoltage.Control = this.m_utecVoltage;
            this.m_lciVoltage.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciVoltage, "m_lciVoltage");
            this.m_lciVoltage.FillControlToClientArea = false;
            this.m_lciVoltage.Location = new System.Drawing.Point(0, 22);
            this.m_lciVoltage.MinSize = new System.Drawing.Size(141, 22);
            this.m_lciVoltage.Name = "m_lciVoltage";
            this.m_lciVoltage.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciVoltage.Size = new System.Drawing.Size(260, 22);
            this.m_lciVoltage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciVoltage.TextSize = new System.Drawing.Size(131, 13);
            // 
            // m_lciHeaterVoltage
            // 
            this.m_lciHeaterVoltage.Control = this.m_utecHeaterVoltage;
            this.m_lciHeaterVoltage.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciHeaterVoltage, "m_lciHeaterVoltage");
            this.m_lciHeaterVoltage.FillControlToClientArea = false;
            this.m_lciHeaterVoltage.Location = new System.Drawing.Point(0, 44);
            this.m_lciHeaterVoltage.MinSize = new System.Drawing.Size(141, 22);
            this.m_lciHeaterVoltage.Name = "m_lciHeaterVoltage";
            this.m_lciHeaterVoltage.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciHeaterVoltage.Size = new System.Drawing.Size(260, 22);
            this.m_lciHeaterVoltage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciHeaterVoltage.TextSize = new System.Drawing.Size(131, 13);
            //
            // m_lciCircuitBreakerSize
            // 
            this.m_lciCircuitBreakerSize.Control = this.m_utecCircuitBreakerSize;
            this.m_lciCircuitBreakerSize.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciCircuitBreakerSize, "m_lciCircuitBreakerSize");
            this.m_lciCircuitBreakerSize.FillControlToClientArea = false;
            this.m_lciCircuitBreakerSize.Location = new System.Drawing.Point(0, 66);
            this.m_lciCircuitBreakerSize.MinSize = new System.Drawing.Size(141, 22);
            this.m_lciCircuitBreakerSize.Name = "m_lciCircuitBreakerSize";
            this.m_lciCircuitBreakerSize.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciCircuitBreakerSize.Size = new System.Drawing.Size(250, 22);
            this.m_lciCircuitBreakerSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCircuitBreakerSize.TextSize = new System.Drawing.Size(131, 13);
            // 
            // m_lciCircuitBreakerType
            // 
            this.m_lciCircuitBreakerType.Control = this.m_lueCircuitBreakerType;
            this.m_lciCircuitBreakerType.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciCircuitBreakerType, "m_lciCircuitBreakerType");
            this.m_lciCircuitBreakerType.FillControlToClientArea = false;
            this.m_lciCircuitBreakerType.Location = new System.Drawing.Point(0, 88);
            this.m_lciCircuitBreakerType.MinSize = new System.Drawing.Size(190, 22);
            this.m_lciCircuitBreakerType.Name = "m_lciCircuitBreakerType";
            this.m_lciCircuitBreakerType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciCircuitBreakerType.Size = new System.Drawing.Size(237, 22);
            this.m_lciCircuitBreakerType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCircuitBreakerType.TextSize = new System.Drawing.Size(131, 13);
            // 
            // m_lciBreakerSettings
            // 
            this.m_lciBreakerSettings.Control = this.m_rgBreakerSettings;
            resources.ApplyResources(this.m_lciBreakerSettings, "m_lciBreakerSettings");
            this.m_lciBreakerSettings.FillControlToClientArea = false;
            this.m_lciBreakerSettings.Location = new System.Drawing.Point(0, 110);
            this.m_lciBreakerSettings.MinSize = new System.Drawing.Size(54, 40);
            this.m_lciBreakerSettings.Name = "m_lciBreakerSettings";
            this.m_lciBreakerSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciBreakerSettings.Size = new System.Drawing.Size(260, 67);
            this.m_lciBreakerSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciBreakerSettings.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciBreakerSettings.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(237, 0);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(23, 22);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(23, 22);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(23, 22);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(237, 88);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(23, 22);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(23, 22);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(23, 22);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(250, 66);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(10, 22);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(10, 22);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 22);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgAllocationOptions
            // 
            resources.ApplyResources(this.m_lcgAllocationOptions, "m_lcgAllocationOptions");
            this.m_lcgAllocationOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciExtraWireFieldFactor, this.m_lciAllowSpiraling});
            this.m_lcgAllocationOptions.Location = new System.Drawing.Point(540, 176);
            this.m_lcgAllocationOptions.Name = "m_lcgAllocationOptions";
            this.m_lcgAllocationOptions.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgAllocationOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.m_lcgAllocationOptions.Size = new System.Drawing.Size(315, 77);
            // 
            // m_lciExtraWireFieldFactor
            // 
            this.m_lciExtraWireFieldFactor.Control = this.m_utecExtraWireFieldFactor;
            this.m_lciExtraWireFieldFactor.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciExtraWireFieldFactor, "m_lciExtraWireFieldFactor");
            this.m_lciExtraWireFieldFactor.FillControlToClientArea = false;
            this.m_lciExtraWireFieldFactor.Location = new System.Drawing.Point(0, 0);
            this.m_lciExtraWireFieldFactor.MinSize = new System.Drawing.Size(160, 15);
            this.m_lciExtraWireFieldFactor.Name = "m_lciExtraWireFieldFactor";
            this.m_lciExtraWireFieldFactor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciExtraWireFieldFactor.Size = new System.Drawing.Size(303, 19);
            this.m_lciExtraWireFieldFactor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciExtraWireFieldFactor.TextSize = new System.Drawing.Size(150, 13);
            this.m_lciExtraWireFieldFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_lciAllowSpiraling
            // 
            this.m_lciAllowSpiraling.Control = this.m_chkAllowSpiraling;
            this.m_lciAllowSpiraling.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciAllowSpiraling, "m_lciAllowSpiraling");
            this.m_lciAllowSpiraling.FillControlToClientArea = false;
            this.m_lciAllowSpiraling.Location = new System.Drawing.Point(0, 19);
            this.m_lciAllowSpiraling.MinSize = new System.Drawing.Size(127, 21);
            this.m_lciAllowSpiraling.Name = "m_lciAllowSpiraling";
            this.m_lciAllowSpiraling.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciAllowSpiraling.Size = new System.Drawing.Size(303, 28);
            this.m_lciAllowSpiraling.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciAllowSpiraling.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciAllowSpiraling.TextVisible = false;
            // 
            // m_lcgAnalysisType
            // 
            resources.ApplyResources(this.m_lcgAnalysisType, "m_lcgAnalysisType");
            this.m_lcgAnalysisType.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.m_lciAnalysisType});
            this.m_lcgAnalysisType.Location = new System.Drawing.Point(0, 0);
            this.m_lcgAnalysisType.Name = "m_lcgAnalysisType";
            this.m_lcgAnalysisType.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgAnalysisType.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.m_lcgAnalysisType.Size = new System.Drawing.Size(272, 60);
            // 
            // m_lciAnalysisType
            // 
            this.m_lciAnalysisType.Control = this.m_lueAnalysisType;
            this.m_lciAnalysisType.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciAnalysisType, "m_lciAnalysisType");
            this.m_lciAnalysisType.FillControlToClientArea = false;
            this.m_lciAnalysisType.Location = new System.Drawing.Point(0, 0);
            this.m_lciAnalysisType.MinSize = new System.Drawing.Size(54, 22);
            this.m_lciAnalysisType.Name = "m_lciAnalysisType";
            this.m_lciAnalysisType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciAnalysisType.Size = new System.Drawing.Size(260, 30);
            this.m_lciAnalysisType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciAnalysisType.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciAnalysisType.TextVisible = false;
            // 
            // m_lcgTemperatureControl
            // 
            resources.ApplyResources(this.m_lcgTemperatureControl, "m_lcgTemperatureControl");
            this.m_lcgTemperatureControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.m_lciTemperatureControlType,
            this.m_lciTemperatureSensingSegment, this.m_lciAmbientSensingSetpoint, this.m_lciControlLimitedSetpoint});
            this.m_lcgTemperatureControl.Location = new System.Drawing.Point(540, 253);
            this.m_lcgTemperatureControl.Name = "m_lcgTemperatureControl";
            this.m_lcgTemperatureControl.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgTemperatureControl.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.m_lcgTemperatureControl.Size = new System.Drawing.Size(315, 127);
            // 
            // m_lciTemperatureControlType
            // 
            this.m_lciTemperatureControlType.Control = this.m_lueTemperatureControlType;
            this.m_lciTemperatureControlType.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciTemperatureControlType, "m_lciTemperatureControlType");
            this.m_lciTemperatureControlType.FillControlToClientArea = false;
            this.m_lciTemperatureControlType.Location = new System.Drawing.Point(0, 0);
            this.m_lciTemperatureControlType.MinSize = new System.Drawing.Size(185, 22);
            this.m_lciTemperatureControlType.Name = "m_lciTemperatureControlType";
            this.m_lciTemperatureControlType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciTemperatureControlType.Size = new System.Drawing.Size(303, 24);
            this.m_lciTemperatureControlType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciTemperatureControlType.TextSize = new System.Drawing.Size(126, 13);
            // 
            // m_lciTemperatureSensingSegment
            // 
            this.m_lciTemperatureSensingSegment.Control = this.m_lueTemperatureSensingSegment;
            this.m_lciTemperatureSensingSegment.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciTemperatureSensingSegment, "m_lciTemperatureSensingSegment");
            this.m_lciTemperatureSensingSegment.FillControlToClientArea = false;
            this.m_lciTemperatureSensingSegment.Location = new System.Drawing.Point(0, 24);
            this.m_lciTemperatureSensingSegment.MinSize = new System.Drawing.Size(185, 22);
            this.m_lciTemperatureSensingSegment.Name = "m_lciTemperatureSensingSegment";
            this.m_lciTemperatureSensingSegment.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciTemperatureSensingSegment.Size = new System.Drawing.Size(303, 24);
            this.m_lciTemperatureSensingSegment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciTemperatureSensingSegment.TextSize = new System.Drawing.Size(126, 13);
            // 
            // m_lciAmbientSensingSetpoint
            // 
            this.m_lciAmbientSensingSetpoint.Control = this.m_utecAmbientSensingSetpoint;
            this.m_lciAmbientSensingSetpoint.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciAmbientSensingSetpoint, "m_lciAmbientSensingSetpoint");
            this.m_lciAmbientSensingSetpoint.FillControlToClientArea = false;
            this.m_lciAmbientSensingSetpoint.Location = new System.Drawing.Point(0, 48);
            this.m_lciAmbientSensingSetpoint.MinSize = new System.Drawing.Size(136, 22);
            this.m_lciAmbientSensingSetpoint.Name = "m_lciAmbientSensingSetpoint";
            this.m_lciAmbientSensingSetpoint.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciAmbientSensingSetpoint.Size = new System.Drawing.Size(303, 24);
            this.m_lciAmbientSensingSetpoint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciAmbientSensingSetpoint.TextSize = new System.Drawing.Size(126, 13);
            // 
            // m_lciControlLimitedSetpoint
            // 
            this.m_lciControlLimitedSetpoint.Control = this.m_utecControlLimitedSetpoint;
            this.m_lciControlLimitedSetpoint.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciControlLimitedSetpoint, "m_lciControlLimitedSetpoint");
            this.m_lciControlLimitedSetpoint.FillControlToClientArea = false;
            this.m_lciControlLimitedSetpoint.Location = new System.Drawing.Point(0, 72);
            this.m_lciControlLimitedSetpoint.MinSize = new System.Drawing.Size(136, 22);
            this.m_lciControlLimitedSetpoint.Name = "m_lciControlLimitedSetpoint";
            this.m_lciControlLimitedSetpoint.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciControlLimitedSetpoint.Size = new System.Drawing.Size(303, 25);
            this.m_lciControlLimitedSetpoint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciControlLimitedSetpoint.TextSize = new System.Drawing.Size(126, 13);
            // 
            // m_lcgInformation
            // 
            resources.ApplyResources(this.m_lcgInformation, "m_lcgInformation");
            this.m_lcgInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciCircuitName,
            this.m_lciCustomerCircuitNumber,
            this.m_lciCircuitExternalReferenceNumber,
            this.m_empFillingSpaceReference,
            this.m_lcgConnectionSettings});
            this.m_lcgInformation.Location = new System.Drawing.Point(0, 267);
            this.m_lcgInformation.Name = "m_lcgInformation";
            this.m_lcgInformation.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.m_lcgInformation.Size = new System.Drawing.Size(272, 356);
            // 
            // m_lciCircuitName
            // 
            this.m_lciCircuitName.Control = this.m_txtCircuitName;
            this.m_lciCircuitName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciCircuitName, "m_lciCircuitName");
            this.m_lciCircuitName.FillControlToClientArea = false;
            this.m_lciCircuitName.Location = new System.Drawing.Point(0, 0);
            this.m_lciCircuitName.MinSize = new System.Drawing.Size(182, 22);
            this.m_lciCircuitName.Name = "m_lciCircuitName";
            this.m_lciCircuitName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciCircuitName.Size = new System.Drawing.Size(260, 24);
            this.m_lciCircuitName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCircuitName.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_lciCustomerCircuitNumber
            // 
            this.m_lciCustomerCircuitNumber.Control = this.m_txtCustomerCircuitNumber;
            this.m_lciCustomerCircuitNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciCustomerCircuitNumber, "m_lciCustomerCircuitNumber");
            this.m_lciCustomerCircuitNumber.FillControlToClientArea = false;
            this.m_lciCustomerCircuitNumber.Location = new System.Drawing.Point(0, 24);
            this.m_lciCustomerCircuitNumber.MinSize = new System.Drawing.Size(182, 22);
            this.m_lciCustomerCircuitNumber.Name = "m_lciCustomerCircuitNumber";
            this.m_lciCustomerCircuitNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciCustomerCircuitNumber.Size = new System.Drawing.Size(260, 24);
            this.m_lciCustomerCircuitNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCustomerCircuitNumber.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_lciCircuitExternalReferenceNumber
            // 
            this.m_lciCircuitExternalReferenceNumber.Control = this.m_txtCircuitExternalReferenceNumber;
            this.m_lciCircuitExternalReferenceNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciCircuitExternalReferenceNumber, "m_lciCircuitExternalReferenceNumber");
            this.m_lciCircuitExternalReferenceNumber.FillControlToClientArea = false;
            this.m_lciCircuitExternalReferenceNumber.Location = new System.Drawing.Point(0, 48);
            this.m_lciCircuitExternalReferenceNumber.MinSize = new System.Drawing.Size(182, 22);
            this.m_lciCircuitExternalReferenceNumber.Name = "m_lciCircuitExternalReferenceNumber";
            this.m_lciCircuitExternalReferenceNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.m_lciCircuitExternalReferenceNumber.Size = new System.Drawing.Size(260, 26);
            this.m_lciCircuitExternalReferenceNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCircuitExternalReferenceNumber.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_empFillingSpaceReference
            // 
            this.m_empFillingSpaceReference.AllowHotTrack = false;
            this.m_empFillingSpaceReference.Location = new System.Drawing.Point(0, 74);
            this.m_empFillingSpaceReference.Name = "m_empFillingSpaceReference";
            this.m_empFillingSpaceReference.Size = new System.Drawing.Size(260, 11);
            this.m_empFillingSpaceReference.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgConnectionSettings
            // 
            this.m_lcgConnectionSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciUserTraceRatio,
            this.m_lciNumberOfHeaterSets,
            this.m_lciTraceRatioPerHeaterSet,
            this.m_lciPipeTraceRatio,
            this.emptySpaceItem1});
            this.m_lcgConnectionSettings.Location = new System.Drawing.Point(0, 85);
            this.m_lcgConnectionSettings.Name = "m_lcgConnectionSettings";
            this.m_lcgConnectionSettings.Size = new System.Drawing.Size(260, 241);
            resources.ApplyResources(this.m_lcgConnectionSettings, "m_lcgConnectionSettings");
            // 
            // m_lciUserTraceRatio
            // 
            this.m_lciUserTraceRatio.Control = this.m_chkUserTraceRatio;
            this.m_lciUserTraceRatio.Location = new System.Drawing.Point(0, 0);
            this.m_lciUserTraceRatio.MinSize = new System.Drawing.Size(185, 23);
            this.m_lciUserTraceRatio.Name = "m_lciUserTraceRatio";
            this.m_lciUserTraceRatio.Size = new System.Drawing.Size(236, 29);
            this.m_lciUserTraceRatio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciUserTraceRatio.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciUserTraceRatio.TextVisible = false;
            // 
            // m_lciNumberOfHeaterSets
            // 
            this.m_lciNumberOfHeaterSets.Control = this.m_utecNumberOfHeaterSets;
            this.m_lciNumberOfHeaterSets.Location = new System.Drawing.Point(0, 29);
            this.m_lciNumberOfHeaterSets.MinSize = new System.Drawing.Size(172, 22);
            this.m_lciNumberOfHeaterSets.Name = "m_lciNumberOfHeaterSets";
            this.m_lciNumberOfHeaterSets.Size = new System.Drawing.Size(236, 27);
            this.m_lciNumberOfHeaterSets.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciNumberOfHeaterSets, "m_lciNumberOfHeaterSets");
            this.m_lciNumberOfHeaterSets.TextSize = new System.Drawing.Size(162, 13);
            // 
            // m_lciTraceRatioPerHeaterSet
            // 
            this.m_lciTraceRatioPerHeaterSet.Control = this.m_utecTraceRatioPerHeaterSet;
            this.m_lciTraceRatioPerHeaterSet.Location = new System.Drawing.Point(0, 56);
            this.m_lciTraceRatioPerHeaterSet.MinSize = new System.Drawing.Size(172, 22);
            this.m_lciTraceRatioPerHeaterSet.Name = "m_lciTraceRatioPerHeaterSet";
            this.m_lciTraceRatioPerHeaterSet.Size = new System.Drawing.Size(236, 29);
            this.m_lciTraceRatioPerHeaterSet.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciTraceRatioPerHeaterSet, "m_lciTraceRatioPerHeaterSet");
            this.m_lciTraceRatioPerHeaterSet.TextSize = new System.Drawing.Size(162, 13);
            // 
            // m_lciPipeTraceRatio
            // 
            this.m_lciPipeTraceRatio.Control = this.m_utecPipeTraceRatio;
            this.m_lciPipeTraceRatio.Location = new System.Drawing.Point(0, 85);
            this.m_lciPipeTraceRatio.MinSize = new System.Drawing.Size(172, 22);
            this.m_lciPipeTraceRatio.Name = "m_lciPipeTraceRatio";
            this.m_lciPipeTraceRatio.Size = new System.Drawing.Size(236, 24);
            this.m_lciPipeTraceRatio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciPipeTraceRatio, "m_lciPipeTraceRatio");
            this.m_lciPipeTraceRatio.TextSize = new System.Drawing.Size(162, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 109);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(236, 90);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lciAreaClassification
            // 
            this.m_lciAreaClassification.Control = this.m_ctlAreaClassification;
            resources.ApplyResources(this.m_lciAreaClassification, "m_lciAreaClassification");
            this.m_lciAreaClassification.Location = new System.Drawing.Point(540, 0);
            this.m_lciAreaClassification.MinSize = new System.Drawing.Size(196, 133);
            this.m_lciAreaClassification.Name = "m_lciAreaClassification";
            this.m_lciAreaClassification.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 1, 1);
            this.m_lciAreaClassification.Size = new System.Drawing.Size(315, 176);
            this.m_lciAreaClassification.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciAreaClassification.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciAreaClassification.TextVisible = false;
            // 
            // m_lcgTemperatures
            // 
            this.m_lcgTemperatures.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciMaintenanceTemperatures,
            this.m_lcgMaxExposureTemperature,
            this.m_lcgIntermittentExposureTemperature,
            this.m_lcgMaxProductTemperature,
            this.m_lciTemperatureMinAmbient,
            this.m_lciTemperatureMaxAmbient,
            this.m_lciTemperatureStartUpAmbient,
            this.emptySpaceItem5});
            this.m_lcgTemperatures.Location = new System.Drawing.Point(272, 0);
            this.m_lcgTemperatures.Name = "m_lcgTemperatures";
            this.m_lcgTemperatures.OptionsItemText.TextToControlDistance = 4;
            this.m_lcgTemperatures.Size = new System.Drawing.Size(268, 272);
            resources.ApplyResources(this.m_lcgTemperatures, "m_lcgTemperatures");
            // 
            // m_lciMaintenanceTemperatures
            // 
            this.m_lciMaintenanceTemperatures.Control = this.m_utecMaintenanceTemperatures;
            this.m_lciMaintenanceTemperatures.FillControlToClientArea = false;
            this.m_lciMaintenanceTemperatures.Location = new System.Drawing.Point(0, 0);
            this.m_lciMaintenanceTemperatures.MaxSize = new System.Drawing.Size(244, 29);
            this.m_lciMaintenanceTemperatures.MinSize = new System.Drawing.Size(244, 25);
            this.m_lciMaintenanceTemperatures.Name = "m_lciMaintenanceTemperatures";
            this.m_lciMaintenanceTemperatures.Size = new System.Drawing.Size(244, 29);
            this.m_lciMaintenanceTemperatures.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciMaintenanceTemperatures, "m_lciMaintenanceTemperatures");
            this.m_lciMaintenanceTemperatures.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_lcgMaxExposureTemperature
            // 
            this.m_lcgMaxExposureTemperature.Control = this.m_utecTemperatureMaxExposure;
            this.m_lcgMaxExposureTemperature.Location = new System.Drawing.Point(0, 29);
            this.m_lcgMaxExposureTemperature.MaxSize = new System.Drawing.Size(244, 25);
            this.m_lcgMaxExposureTemperature.MinSize = new System.Drawing.Size(244, 25);
            this.m_lcgMaxExposureTemperature.Name = "m_lcgMaxExposureTemperature";
            this.m_lcgMaxExposureTemperature.Size = new System.Drawing.Size(244, 25);
            this.m_lcgMaxExposureTemperature.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lcgMaxExposureTemperature, "m_lcgMaxExposureTemperature");
            this.m_lcgMaxExposureTemperature.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_lcgIntermittentExposureTemperature
            // 
            this.m_lcgIntermittentExposureTemperature.Control = this.m_utecTemperatureIntermittentExposure;
            this.m_lcgIntermittentExposureTemperature.Location = new System.Drawing.Point(0, 54);
            this.m_lcgIntermittentExposureTemperature.MaxSize = new System.Drawing.Size(244, 25);
            this.m_lcgIntermittentExposureTemperature.MinSize = new System.Drawing.Size(244, 25);
            this.m_lcgIntermittentExposureTemperature.Name = "m_lcgIntermittentExposureTemperature";
            this.m_lcgIntermittentExposureTemperature.Size = new System.Drawing.Size(244, 25);
            this.m_lcgIntermittentExposureTemperature.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lcgIntermittentExposureTemperature, "m_lcgIntermittentExposureTemperature");
            this.m_lcgIntermittentExposureTemperature.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_lcgMaxProductTemperature
            // 
            this.m_lcgMaxProductTemperature.Control = this.m_utecTemperatureMaxProduct;
            this.m_lcgMaxProductTemperature.Location = new System.Drawing.Point(0, 79);
            this.m_lcgMaxProductTemperature.MaxSize = new System.Drawing.Size(244, 25);
            this.m_lcgMaxProductTemperature.MinSize = new System.Drawing.Size(244, 25);
            this.m_lcgMaxProductTemperature.Name = "m_lcgMaxProductTemperature";
            this.m_lcgMaxProductTemperature.Size = new System.Drawing.Size(244, 25);
            this.m_lcgMaxProductTemperature.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lcgMaxProductTemperature, "m_lcgMaxProductTemperature");
            this.m_lcgMaxProductTemperature.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_lciTemperatureMinAmbient
            // 
            this.m_lciTemperatureMinAmbient.Control = this.m_utecTemperatureMinAmbient;
            this.m_lciTemperatureMinAmbient.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciTemperatureMinAmbient.Location = new System.Drawing.Point(0, 104);
            this.m_lciTemperatureMinAmbient.MaxSize = new System.Drawing.Size(244, 25);
            this.m_lciTemperatureMinAmbient.MinSize = new System.Drawing.Size(244, 25);
            this.m_lciTemperatureMinAmbient.Name = "m_lciTemperatureMinAmbient";
            this.m_lciTemperatureMinAmbient.Size = new System.Drawing.Size(244, 25);
            this.m_lciTemperatureMinAmbient.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciTemperatureMinAmbient, "m_lciTemperatureMinAmbient");
            this.m_lciTemperatureMinAmbient.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_lciTemperatureMaxAmbient
            // 
            this.m_lciTemperatureMaxAmbient.Control = this.m_utecTemperatureMaxAmbient;
            this.m_lciTemperatureMaxAmbient.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciTemperatureMaxAmbient.Location = new System.Drawing.Point(0, 129);
            this.m_lciTemperatureMaxAmbient.MaxSize = new System.Drawing.Size(244, 25);
            this.m_lciTemperatureMaxAmbient.MinSize = new System.Drawing.Size(244, 25);
            this.m_lciTemperatureMaxAmbient.Name = "m_lciTemperatureMaxAmbient";
            this.m_lciTemperatureMaxAmbient.Size = new System.Drawing.Size(244, 25);
            this.m_lciTemperatureMaxAmbient.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciTemperatureMaxAmbient, "m_lciTemperatureMaxAmbient");
            this.m_lciTemperatureMaxAmbient.TextSize = new System.Drawing.Size(154, 13);
            // 
            // m_lciTemperatureStartUpAmbient
            // 
            this.m_lciTemperatureStartUpAmbient.Control = this.m_utecTemperatureStartUpAmbient;
            this.m_lciTemperatureStartUpAmbient.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciTemperatureStartUpAmbient.Location = new System.Drawing.Point(0, 154);
            this.m_lciTemperatureStartUpAmbient.MaxSize = new System.Drawing.Size(244, 25);
            this.m_lciTemperatureStartUpAmbient.MinSize = new System.Drawing.Size(244, 25);
            this.m_lciTemperatureStartUpAmbient.Name = "m_lciTemperatureStartUpAmbient";
            this.m_lciTemperatureStartUpAmbient.Size = new System.Drawing.Size(244, 25);
            this.m_lciTemperatureStartUpAmbient.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciTemperatureStartUpAmbient, "m_lciTemperatureStartUpAmbient");
            this.m_lciTemperatureStartUpAmbient.TextSize = new System.Drawing.Size(154, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 179);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(244, 51);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgEnvironmental
            // 
            this.m_lcgEnvironmental.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciChemicalExposure,
            this.m_lciWind,
            this.emptySpaceItem4});
            this.m_lcgEnvironmental.Location = new System.Drawing.Point(272, 272);
            this.m_lcgEnvironmental.Name = "m_lcgEnvironmental";
            this.m_lcgEnvironmental.OptionsItemText.TextToControlDistance = 4;
            this.m_lcgEnvironmental.Size = new System.Drawing.Size(268, 108);
            resources.ApplyResources(this.m_lcgEnvironmental, "m_lcgEnvironmental");
            // 
            // m_lciChemicalExposure
            // 
            this.m_lciChemicalExposure.Control = this.m_lueChemicalExposure;
            this.m_lciChemicalExposure.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciChemicalExposure.Location = new System.Drawing.Point(0, 0);
            this.m_lciChemicalExposure.MinSize = new System.Drawing.Size(182, 24);
            this.m_lciChemicalExposure.Name = "m_lciChemicalExposure";
            this.m_lciChemicalExposure.Size = new System.Drawing.Size(244, 27);
            this.m_lciChemicalExposure.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciChemicalExposure, "m_lciChemicalExposure");
            this.m_lciChemicalExposure.TextLocation = DevExpress.Utils.Locations.Left;
            this.m_lciChemicalExposure.TextSize = new System.Drawing.Size(123, 13);
            // 
            // m_lciWind
            // 
            this.m_lciWind.Control = this.m_utecWind;
            this.m_lciWind.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lciWind.Location = new System.Drawing.Point(0, 27);
            this.m_lciWind.MinSize = new System.Drawing.Size(133, 24);
            this.m_lciWind.Name = "m_lciWind";
            this.m_lciWind.Size = new System.Drawing.Size(244, 28);
            this.m_lciWind.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_lciWind, "m_lciWind");
            this.m_lciWind.TextSize = new System.Drawing.Size(123, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 55);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(244, 11);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgHeaterInformation
            // 
            this.m_lcgHeaterInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgHeaterFamilySelection,
            this.m_lcgInstallationMethod,
            this.m_lcgHeaterStyle});
            this.m_lcgHeaterInformation.Location = new System.Drawing.Point(272, 380);
            this.m_lcgHeaterInformation.Name = "m_lcgHeaterInformation";
            this.m_lcgHeaterInformation.OptionsItemText.TextToControlDistance = 4;            
            this.m_lcgHeaterInformation.Size = new System.Drawing.Size(583, 243);
            resources.ApplyResources(this.m_lcgHeaterInformation, "m_lcgHeaterInformation");
            // 
            // m_lcgHeaterFamilySelection
            // 
            this.m_lcgHeaterFamilySelection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciHeaterFamilyUserSelected,
            this.m_lciHeaterFamily,
            this.m_lciUseSameHeaterForAllSegments,
            this.emptySpaceItem3});
            this.m_lcgHeaterFamilySelection.Location = new System.Drawing.Point(109, 0);
            this.m_lcgHeaterFamilySelection.Name = "m_lcgHeaterFamilySelection";
            this.m_lcgHeaterFamilySelection.OptionsItemText.TextToControlDistance = 4;
            this.m_lcgHeaterFamilySelection.Size = new System.Drawing.Size(241, 201);
            resources.ApplyResources(this.m_lcgHeaterFamilySelection, "m_lcgHeaterFamilySelection");
            // 
            // m_lciHeaterFamilyUserSelected
            // 
            this.m_lciHeaterFamilyUserSelected.Control = this.m_rgHeaterFamilyUserSelected;
            this.m_lciHeaterFamilyUserSelected.Location = new System.Drawing.Point(0, 0);
            this.m_lciHeaterFamilyUserSelected.MaxSize = new System.Drawing.Size(0, 48);
            this.m_lciHeaterFamilyUserSelected.MinSize = new System.Drawing.Size(54, 48);
            this.m_lciHeaterFamilyUserSelected.Name = "m_lciHeaterFamilyUserSelected";
            this.m_lciHeaterFamilyUserSelected.Size = new System.Drawing.Size(217, 48);
            this.m_lciHeaterFamilyUserSelected.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciHeaterFamilyUserSelected.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciHeaterFamilyUserSelected.TextVisible = false;
            // 
            // m_lciHeaterFamily
            // 
            this.m_lciHeaterFamily.Control = this.m_lueHeaterFamily;
            this.m_lciHeaterFamily.Location = new System.Drawing.Point(0, 48);
            this.m_lciHeaterFamily.MaxSize = new System.Drawing.Size(0, 20);
            this.m_lciHeaterFamily.MinSize = new System.Drawing.Size(54, 20);
            this.m_lciHeaterFamily.Name = "m_lciHeaterFamily";
            this.m_lciHeaterFamily.Size = new System.Drawing.Size(217, 20);
            this.m_lciHeaterFamily.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciHeaterFamily.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciHeaterFamily.TextVisible = false;
            // 
            // m_lciUseSameHeaterForAllSegments
            // 
            this.m_lciUseSameHeaterForAllSegments.AppearanceItemCaption.Options.UseTextOptions = true;
            this.m_lciUseSameHeaterForAllSegments.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.m_lciUseSameHeaterForAllSegments.Control = this.m_chkUseSameHeaterForAllSegments;
            this.m_lciUseSameHeaterForAllSegments.Location = new System.Drawing.Point(0, 68);
            this.m_lciUseSameHeaterForAllSegments.MaxSize = new System.Drawing.Size(0, 34);
            this.m_lciUseSameHeaterForAllSegments.MinSize = new System.Drawing.Size(173, 34);
            this.m_lciUseSameHeaterForAllSegments.Name = "m_lciUseSameHeaterForAllSegments";
            this.m_lciUseSameHeaterForAllSegments.Size = new System.Drawing.Size(217, 34);
            this.m_lciUseSameHeaterForAllSegments.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciUseSameHeaterForAllSegments.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciUseSameHeaterForAllSegments.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(217, 57);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgInstallationMethod
            // 
            this.m_lcgInstallationMethod.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciInstallationMethod,
            this.m_lciChannelLocationMethod,
            this.m_lcgConnectionCableSettings,
            this.emptySpaceItem2});
            this.m_lcgInstallationMethod.Location = new System.Drawing.Point(350, 0);
            this.m_lcgInstallationMethod.Name = "m_lcgInstallationMethod";
            this.m_lcgInstallationMethod.OptionsItemText.TextToControlDistance = 4;
            this.m_lcgInstallationMethod.Size = new System.Drawing.Size(209, 201);
            resources.ApplyResources(this.m_lcgInstallationMethod, "m_lcgInstallationMethod");
            // 
            // m_lciInstallationMethod
            // 
            this.m_lciInstallationMethod.Control = this.m_lueInstallationMethod;
            this.m_lciInstallationMethod.Location = new System.Drawing.Point(0, 0);
            this.m_lciInstallationMethod.MinSize = new System.Drawing.Size(54, 24);
            this.m_lciInstallationMethod.Name = "m_lciInstallationMethod";          
        }
    }
}
