namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
  partial class ExternalLoadDetailControl
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalLoadDetailControl));
      this.m_lcExternalLoadDetail = new DevExpress.XtraLayout.LayoutControl();
      this.m_ucAreaClassification = new Galvinia.Client.Main.CustomControls.AreaClassificationUserControl();
      this.m_txtInlineSpliceTag = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
      this.m_bindExternalLoadCircuit = new System.Windows.Forms.BindingSource(this.components);
      this.m_txtTeeSpliceTag = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
      this.m_txtRTDTag = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
      this.m_utecMaxExposureTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
      this.m_utecControlLimitedSetpoint = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_utecMaxAmbientTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_txtPowerBoxTag = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
      this.m_utecMinAmbientTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_utecMaintenanceTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_utecInsulationThickness = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_txtInsulationType = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
      this.m_utecOvervoltage = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_utecVoltage = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_utecMaximumLoad = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_txtProductDescription = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
      this.m_utecOperatingLoad = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_utecMaximumCurrent = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_utecOperatingCurrent = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_utecTotalHeaterLength = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
      this.m_lcgExternalLoadDetail = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_lcgTemperatures = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_lciMaintenanceTemp = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciMaxExposureTemp = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciMinAmbientTemp = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciMaxAmbientTemp = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciControlLimitedSetpoint = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_esiTemperatures = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_lcgInformation = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_lciPowerBoxTag = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciProductDescription = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciRTDTag = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciTeeSpliceTag = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciInlineSpliceTag = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lcgElectrical = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_lciMaximumCurrent = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciOperatingCurrent = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciOperatingLoad = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciMaximumLoad = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciVoltage = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciOvervoltage = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_lciAreaClassification = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lcgHeaterInsulation = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_lciTotalHeaterLength = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciInsulationThickness = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_lciInsulationType = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_esiElectrical = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_esiInformation = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_tabExternalLoadDetail = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
      this.m_tcExternalLoadDetail = new Galvinia.Client.Main.CustomControls.CompuTraceTabControl();
      this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcExternalLoadDetail)).BeginInit();
      this.m_lcExternalLoadDetail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtInlineSpliceTag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_bindExternalLoadCircuit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtTeeSpliceTag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRTDTag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxExposureTemp.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecControlLimitedSetpoint.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxAmbientTemp.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtPowerBoxTag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMinAmbientTemp.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMaintenanceTemp.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecInsulationThickness.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtInsulationType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecOvervoltage.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecVoltage.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMaximumLoad.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtProductDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecOperatingLoad.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMaximumCurrent.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecOperatingCurrent.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecTotalHeaterLength.Editor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgExternalLoadDetail)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgTemperatures)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMaintenanceTemp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMaxExposureTemp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMinAmbientTemp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMaxAmbientTemp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciControlLimitedSetpoint)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_esiTemperatures)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgInformation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciPowerBoxTag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciProductDescription)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciRTDTag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciTeeSpliceTag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciInlineSpliceTag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgElectrical)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMaximumCurrent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciOperatingCurrent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciOperatingLoad)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMaximumLoad)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciVoltage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciOvervoltage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciAreaClassification)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterInsulation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciTotalHeaterLength)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciInsulationThickness)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciInsulationType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_esiElectrical)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_esiInformation)).BeginInit();
      this.m_tabExternalLoadDetail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_tcExternalLoadDetail)).BeginInit();
      this.m_tcExternalLoadDetail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
      this.SuspendLayout();
      // 
      // m_lcExternalLoadDetail
      // 
      this.m_lcExternalLoadDetail.AllowCustomization = false;
      this.m_lcExternalLoadDetail.Controls.Add(this.m_ucAreaClassification);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_txtInlineSpliceTag);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_txtTeeSpliceTag);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_txtRTDTag);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecMaxExposureTemp);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecControlLimitedSetpoint);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecMaxAmbientTemp);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_txtPowerBoxTag);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecMinAmbientTemp);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecMaintenanceTemp);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecInsulationThickness);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_txtInsulationType);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecOvervoltage);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecVoltage);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecMaximumLoad);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_txtProductDescription);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecOperatingLoad);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecMaximumCurrent);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecOperatingCurrent);
      this.m_lcExternalLoadDetail.Controls.Add(this.m_utecTotalHeaterLength);
      resources.ApplyResources(this.m_lcExternalLoadDetail, "m_lcExternalLoadDetail");
      this.m_lcExternalLoadDetail.Name = "m_lcExternalLoadDetail";
      this.m_lcExternalLoadDetail.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(739, 226, 1175, 678);
      this.m_lcExternalLoadDetail.Root = this.m_lcgExternalLoadDetail;
      // 
      // m_ucAreaClassification
      // 
      this.m_ucAreaClassification.ErrorProvider = null;
      resources.ApplyResources(this.m_ucAreaClassification, "m_ucAreaClassification");
      this.m_ucAreaClassification.Name = "m_ucAreaClassification";
      this.m_ucAreaClassification.RegulatedEntityType = Galvinia.Common.DomainObjects.Interfaces.e_RegulatedEntityType.ExternalLoad;
      // 
      // m_txtInlineSpliceTag
      // 
      this.m_txtInlineSpliceTag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "InlineSpliceTag", true));
      resources.ApplyResources(this.m_txtInlineSpliceTag, "m_txtInlineSpliceTag");
      this.m_txtInlineSpliceTag.Name = "m_txtInlineSpliceTag";
      this.m_txtInlineSpliceTag.StyleController = this.m_lcExternalLoadDetail;
      // 
      // m_bindExternalLoadCircuit
      // 
      this.m_bindExternalLoadCircuit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit);
      // 
      // m_txtTeeSpliceTag
      // 
      this.m_txtTeeSpliceTag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "TeeSpliceTag", true));
      resources.ApplyResources(this.m_txtTeeSpliceTag, "m_txtTeeSpliceTag");
      this.m_txtTeeSpliceTag.Name = "m_txtTeeSpliceTag";
      this.m_txtTeeSpliceTag.StyleController = this.m_lcExternalLoadDetail;
      // 
      // m_txtRTDTag
      // 
      this.m_txtRTDTag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "RTDTag", true));
      resources.ApplyResources(this.m_txtRTDTag, "m_txtRTDTag");
      this.m_txtRTDTag.Name = "m_txtRTDTag";
      this.m_txtRTDTag.StyleController = this.m_lcExternalLoadDetail;
      // 
      // m_utecMaxExposureTemp
      // 
      this.m_utecMaxExposureTemp.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "DesignExposureTemp", true));
      this.m_utecMaxExposureTemp.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.m_utecMaxExposureTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
      this.m_utecMaxExposureTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "DesignExposureTemp", true));
      this.m_utecMaxExposureTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
      this.m_utecMaxExposureTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
      this.m_utecMaxExposureTemp.Editor.Name = "m_Editor";
      this.m_utecMaxExposureTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMaxExposureTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecMaxExposureTemp.Editor.Properties.DisplayFormat.FormatString = "d";
      this.m_utecMaxExposureTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMaxExposureTemp.Editor.Properties.EditFormat.FormatString = "d";
      this.m_utecMaxExposureTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMaxExposureTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
      this.m_utecMaxExposureTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType")));
      this.m_utecMaxExposureTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMaxExposureTemp.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size")));
      this.m_utecMaxExposureTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
      resources.ApplyResources(this.m_utecMaxExposureTemp, "m_utecMaxExposureTemp");
      this.m_utecMaxExposureTemp.Name = "m_utecMaxExposureTemp";
      this.m_utecMaxExposureTemp.OverrideUnitSpecification = false;
      this.m_utecMaxExposureTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
      this.m_utecMaxExposureTemp.ReadOnly = false;
      this.m_utecMaxExposureTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMaxExposureTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecMaxExposureTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecMaxExposureTemp.UnitSystemBinding = this.m_bindUnit;
      this.m_utecMaxExposureTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
      // 
      // m_bindUnit
      // 
      this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
      // 
      // m_utecControlLimitedSetpoint
      // 
      this.m_utecControlLimitedSetpoint.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "HiLimitSetPoint", true));
      this.m_utecControlLimitedSetpoint.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.m_utecControlLimitedSetpoint.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor1")));
      this.m_utecControlLimitedSetpoint.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "HiLimitSetPoint", true));
      this.m_utecControlLimitedSetpoint.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location1")));
      this.m_utecControlLimitedSetpoint.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin1")));
      this.m_utecControlLimitedSetpoint.Editor.Name = "m_Editor";
      this.m_utecControlLimitedSetpoint.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecControlLimitedSetpoint.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecControlLimitedSetpoint.Editor.Properties.DisplayFormat.FormatString = "d";
      this.m_utecControlLimitedSetpoint.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecControlLimitedSetpoint.Editor.Properties.EditFormat.FormatString = "d";
      this.m_utecControlLimitedSetpoint.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecControlLimitedSetpoint.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask1");
      this.m_utecControlLimitedSetpoint.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType1")));
      this.m_utecControlLimitedSetpoint.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecControlLimitedSetpoint.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size1")));
      this.m_utecControlLimitedSetpoint.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex1")));
      resources.ApplyResources(this.m_utecControlLimitedSetpoint, "m_utecControlLimitedSetpoint");
      this.m_utecControlLimitedSetpoint.Name = "m_utecControlLimitedSetpoint";
      this.m_utecControlLimitedSetpoint.OverrideUnitSpecification = false;
      this.m_utecControlLimitedSetpoint.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
      this.m_utecControlLimitedSetpoint.ReadOnly = false;
      this.m_utecControlLimitedSetpoint.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecControlLimitedSetpoint.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecControlLimitedSetpoint.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecControlLimitedSetpoint.UnitSystemBinding = this.m_bindUnit;
      this.m_utecControlLimitedSetpoint.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
      // 
      // m_utecMaxAmbientTemp
      // 
      this.m_utecMaxAmbientTemp.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "MaxAmbientTemp", true));
      this.m_utecMaxAmbientTemp.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.m_utecMaxAmbientTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor2")));
      this.m_utecMaxAmbientTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "MaxAmbientTemp", true));
      this.m_utecMaxAmbientTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location2")));
      this.m_utecMaxAmbientTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin2")));
      this.m_utecMaxAmbientTemp.Editor.Name = "m_Editor";
      this.m_utecMaxAmbientTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMaxAmbientTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecMaxAmbientTemp.Editor.Properties.DisplayFormat.FormatString = "d";
      this.m_utecMaxAmbientTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMaxAmbientTemp.Editor.Properties.EditFormat.FormatString = "d";
      this.m_utecMaxAmbientTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMaxAmbientTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask2");
      this.m_utecMaxAmbientTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType2")));
      this.m_utecMaxAmbientTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMaxAmbientTemp.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size2")));
      this.m_utecMaxAmbientTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex2")));
      resources.ApplyResources(this.m_utecMaxAmbientTemp, "m_utecMaxAmbientTemp");
      this.m_utecMaxAmbientTemp.Name = "m_utecMaxAmbientTemp";
      this.m_utecMaxAmbientTemp.OverrideUnitSpecification = false;
      this.m_utecMaxAmbientTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
      this.m_utecMaxAmbientTemp.ReadOnly = false;
      this.m_utecMaxAmbientTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMaxAmbientTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecMaxAmbientTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecMaxAmbientTemp.UnitSystemBinding = this.m_bindUnit;
      this.m_utecMaxAmbientTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
      // 
      // m_txtPowerBoxTag
      // 
      this.m_txtPowerBoxTag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "PowerBoxTag", true));
      resources.ApplyResources(this.m_txtPowerBoxTag, "m_txtPowerBoxTag");
      this.m_txtPowerBoxTag.Name = "m_txtPowerBoxTag";
      this.m_txtPowerBoxTag.StyleController = this.m_lcExternalLoadDetail;
      // 
      // m_utecMinAmbientTemp
      // 
      this.m_utecMinAmbientTemp.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "MinAmbientTemp", true));
      this.m_utecMinAmbientTemp.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.m_utecMinAmbientTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor3")));
      this.m_utecMinAmbientTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "MinAmbientTemp", true));
      this.m_utecMinAmbientTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location3")));
      this.m_utecMinAmbientTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin3")));
      this.m_utecMinAmbientTemp.Editor.Name = "m_Editor";
      this.m_utecMinAmbientTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMinAmbientTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecMinAmbientTemp.Editor.Properties.DisplayFormat.FormatString = "d";
      this.m_utecMinAmbientTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMinAmbientTemp.Editor.Properties.EditFormat.FormatString = "d";
      this.m_utecMinAmbientTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMinAmbientTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask3");
      this.m_utecMinAmbientTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType3")));
      this.m_utecMinAmbientTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMinAmbientTemp.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size3")));
      this.m_utecMinAmbientTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex3")));
      resources.ApplyResources(this.m_utecMinAmbientTemp, "m_utecMinAmbientTemp");
      this.m_utecMinAmbientTemp.Name = "m_utecMinAmbientTemp";
      this.m_utecMinAmbientTemp.OverrideUnitSpecification = false;
      this.m_utecMinAmbientTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
      this.m_utecMinAmbientTemp.ReadOnly = false;
      this.m_utecMinAmbientTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMinAmbientTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecMinAmbientTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecMinAmbientTemp.UnitSystemBinding = this.m_bindUnit;
      this.m_utecMinAmbientTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
      // 
      // m_utecMaintenanceTemp
      // 
      this.m_utecMaintenanceTemp.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "MaintenanceTemp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
      this.m_utecMaintenanceTemp.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.m_utecMaintenanceTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor4")));
      this.m_utecMaintenanceTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "MaintenanceTemp", true));
      this.m_utecMaintenanceTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location4")));
      this.m_utecMaintenanceTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin4")));
      this.m_utecMaintenanceTemp.Editor.Name = "m_Editor";
      this.m_utecMaintenanceTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMaintenanceTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecMaintenanceTemp.Editor.Properties.DisplayFormat.FormatString = "d";
      this.m_utecMaintenanceTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMaintenanceTemp.Editor.Properties.EditFormat.FormatString = "d";
      this.m_utecMaintenanceTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMaintenanceTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask4");
      this.m_utecMaintenanceTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType4")));
      this.m_utecMaintenanceTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMaintenanceTemp.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size4")));
      this.m_utecMaintenanceTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex4")));
      resources.ApplyResources(this.m_utecMaintenanceTemp, "m_utecMaintenanceTemp");
      this.m_utecMaintenanceTemp.Name = "m_utecMaintenanceTemp";
      this.m_utecMaintenanceTemp.OverrideUnitSpecification = false;
      this.m_utecMaintenanceTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
      this.m_utecMaintenanceTemp.ReadOnly = false;
      this.m_utecMaintenanceTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecMaintenanceTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecMaintenanceTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecMaintenanceTemp.UnitSystemBinding = this.m_bindUnit;
      this.m_utecMaintenanceTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
      // 
      // m_utecInsulationThickness
      // 
      this.m_utecInsulationThickness.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "InsulationThickness", true));
      this.m_utecInsulationThickness.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "InsulationUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.m_utecInsulationThickness.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor5")));
      this.m_utecInsulationThickness.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "InsulationThickness", true));
      this.m_utecInsulationThickness.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location5")));
      this.m_utecInsulationThickness.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin5")));
      this.m_utecInsulationThickness.Editor.Name = "m_Editor";
      this.m_utecInsulationThickness.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
      this.m_utecInsulationThickness.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecInsulationThickness.Editor.Properties.DisplayFormat.FormatString = "f1";
      this.m_utecInsulationThickness.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecInsulationThickness.Editor.Properties.EditFormat.FormatString = "f1";
      this.m_utecInsulationThickness.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecInsulationThickness.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask5");
      this.m_utecInsulationThickness.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType5")));
      this.m_utecInsulationThickness.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
      this.m_utecInsulationThickness.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size5")));
      this.m_utecInsulationThickness.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex5")));
      resources.ApplyResources(this.m_utecInsulationThickness, "m_utecInsulationThickness");
      this.m_utecInsulationThickness.Name = "m_utecInsulationThickness";
      this.m_utecInsulationThickness.OverrideUnitSpecification = false;
      this.m_utecInsulationThickness.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Insulation;
      this.m_utecInsulationThickness.ReadOnly = false;
      this.m_utecInsulationThickness.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
      this.m_utecInsulationThickness.UnitScale = Galvinia.Common.Base.Units.UnitScale.Centi;
      this.m_utecInsulationThickness.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecInsulationThickness.UnitSystemBinding = this.m_bindUnit;
      this.m_utecInsulationThickness.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
      // 
      // m_txtInsulationType
      // 
      this.m_txtInsulationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "InsulationType", true));
      resources.ApplyResources(this.m_txtInsulationType, "m_txtInsulationType");
      this.m_txtInsulationType.Name = "m_txtInsulationType";
      this.m_txtInsulationType.StyleController = this.m_lcExternalLoadDetail;
      // 
      // m_utecOvervoltage
      // 
      this.m_utecOvervoltage.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "OverVoltage", true));
      this.m_utecOvervoltage.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor6")));
      this.m_utecOvervoltage.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "OverVoltage", true));
      this.m_utecOvervoltage.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location6")));
      this.m_utecOvervoltage.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin6")));
      this.m_utecOvervoltage.Editor.Name = "m_Editor";
      this.m_utecOvervoltage.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecOvervoltage.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecOvervoltage.Editor.Properties.DisplayFormat.FormatString = "d";
      this.m_utecOvervoltage.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecOvervoltage.Editor.Properties.EditFormat.FormatString = "d";
      this.m_utecOvervoltage.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecOvervoltage.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask6");
      this.m_utecOvervoltage.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType6")));
      this.m_utecOvervoltage.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecOvervoltage.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size6")));
      this.m_utecOvervoltage.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex6")));
      resources.ApplyResources(this.m_utecOvervoltage, "m_utecOvervoltage");
      this.m_utecOvervoltage.Name = "m_utecOvervoltage";
      this.m_utecOvervoltage.OverrideUnitSpecification = false;
      this.m_utecOvervoltage.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
      this.m_utecOvervoltage.ReadOnly = false;
      this.m_utecOvervoltage.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Integer;
      this.m_utecOvervoltage.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecOvervoltage.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecOvervoltage.UnitSystemBinding = this.m_bindUnit;
      this.m_utecOvervoltage.UnitType = Galvinia.Common.Base.Units.UnitType.Percentage;
      // 
      // m_utecVoltage
      // 
      this.m_utecVoltage.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "Volts", true));
      this.m_utecVoltage.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor7")));
      this.m_utecVoltage.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "Volts", true));
      this.m_utecVoltage.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location7")));
      this.m_utecVoltage.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin7")));
      this.m_utecVoltage.Editor.Name = "m_Editor";
      this.m_utecVoltage.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecVoltage.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecVoltage.Editor.Properties.DisplayFormat.FormatString = "f2";
      this.m_utecVoltage.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecVoltage.Editor.Properties.EditFormat.FormatString = "f2";
      this.m_utecVoltage.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecVoltage.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask7");
      this.m_utecVoltage.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType7")));
      this.m_utecVoltage.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecVoltage.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size7")));
      this.m_utecVoltage.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex7")));
      resources.ApplyResources(this.m_utecVoltage, "m_utecVoltage");
      this.m_utecVoltage.Name = "m_utecVoltage";
      this.m_utecVoltage.OverrideUnitSpecification = false;
      this.m_utecVoltage.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
      this.m_utecVoltage.ReadOnly = false;
      this.m_utecVoltage.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecVoltage.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecVoltage.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecVoltage.UnitSystemBinding = this.m_bindUnit;
      this.m_utecVoltage.UnitType = Galvinia.Common.Base.Units.UnitType.VoltageAC;
      // 
      // m_utecMaximumLoad
      // 
      this.m_utecMaximumLoad.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "MaxWatts", true));
      this.m_utecMaximumLoad.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor8")));
      this.m_utecMaximumLoad.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "MaxWatts", true));
      this.m_utecMaximumLoad.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location8")));
      this.m_utecMaximumLoad.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin8")));
      this.m_utecMaximumLoad.Editor.Name = "m_Editor";
      this.m_utecMaximumLoad.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecMaximumLoad.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecMaximumLoad.Editor.Properties.DisplayFormat.FormatString = "f2";
      this.m_utecMaximumLoad.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMaximumLoad.Editor.Properties.EditFormat.FormatString = "f2";
      this.m_utecMaximumLoad.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMaximumLoad.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask8");
      this.m_utecMaximumLoad.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType8")));
      this.m_utecMaximumLoad.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecMaximumLoad.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size8")));
      this.m_utecMaximumLoad.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex8")));
      resources.ApplyResources(this.m_utecMaximumLoad, "m_utecMaximumLoad");
      this.m_utecMaximumLoad.Name = "m_utecMaximumLoad";
      this.m_utecMaximumLoad.OverrideUnitSpecification = false;
      this.m_utecMaximumLoad.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
      this.m_utecMaximumLoad.ReadOnly = false;
      this.m_utecMaximumLoad.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecMaximumLoad.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecMaximumLoad.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecMaximumLoad.UnitSystemBinding = this.m_bindUnit;
      this.m_utecMaximumLoad.UnitType = Galvinia.Common.Base.Units.UnitType.Power;
      // 
      // m_txtProductDescription
      // 
      this.m_txtProductDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "ProductDescription", true));
      resources.ApplyResources(this.m_txtProductDescription, "m_txtProductDescription");
      this.m_txtProductDescription.Name = "m_txtProductDescription";
      this.m_txtProductDescription.StyleController = this.m_lcExternalLoadDetail;
      // 
      // m_utecOperatingLoad
      // 
      this.m_utecOperatingLoad.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "OperatingWatts", true));
      this.m_utecOperatingLoad.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor9")));
      this.m_utecOperatingLoad.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "OperatingWatts", true));
      this.m_utecOperatingLoad.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location9")));
      this.m_utecOperatingLoad.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin9")));
      this.m_utecOperatingLoad.Editor.Name = "m_Editor";
      this.m_utecOperatingLoad.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecOperatingLoad.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecOperatingLoad.Editor.Properties.DisplayFormat.FormatString = "f2";
      this.m_utecOperatingLoad.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecOperatingLoad.Editor.Properties.EditFormat.FormatString = "f2";
      this.m_utecOperatingLoad.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecOperatingLoad.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask9");
      this.m_utecOperatingLoad.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType9")));
      this.m_utecOperatingLoad.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecOperatingLoad.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size9")));
      this.m_utecOperatingLoad.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex9")));
      resources.ApplyResources(this.m_utecOperatingLoad, "m_utecOperatingLoad");
      this.m_utecOperatingLoad.Name = "m_utecOperatingLoad";
      this.m_utecOperatingLoad.OverrideUnitSpecification = false;
      this.m_utecOperatingLoad.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
      this.m_utecOperatingLoad.ReadOnly = false;
      this.m_utecOperatingLoad.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecOperatingLoad.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecOperatingLoad.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecOperatingLoad.UnitSystemBinding = this.m_bindUnit;
      this.m_utecOperatingLoad.UnitType = Galvinia.Common.Base.Units.UnitType.Power;
      // 
      // m_utecMaximumCurrent
      // 
      this.m_utecMaximumCurrent.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "MaxAmps", true));
      this.m_utecMaximumCurrent.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor10")));
      this.m_utecMaximumCurrent.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "MaxAmps", true));
      this.m_utecMaximumCurrent.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location10")));
      this.m_utecMaximumCurrent.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin10")));
      this.m_utecMaximumCurrent.Editor.Name = "m_Editor";
      this.m_utecMaximumCurrent.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecMaximumCurrent.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecMaximumCurrent.Editor.Properties.DisplayFormat.FormatString = "f2";
      this.m_utecMaximumCurrent.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMaximumCurrent.Editor.Properties.EditFormat.FormatString = "f2";
      this.m_utecMaximumCurrent.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecMaximumCurrent.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask10");
      this.m_utecMaximumCurrent.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType10")));
      this.m_utecMaximumCurrent.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecMaximumCurrent.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size10")));
      this.m_utecMaximumCurrent.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex10")));
      resources.ApplyResources(this.m_utecMaximumCurrent, "m_utecMaximumCurrent");
      this.m_utecMaximumCurrent.Name = "m_utecMaximumCurrent";
      this.m_utecMaximumCurrent.OverrideUnitSpecification = false;
      this.m_utecMaximumCurrent.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
      this.m_utecMaximumCurrent.ReadOnly = false;
      this.m_utecMaximumCurrent.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecMaximumCurrent.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecMaximumCurrent.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecMaximumCurrent.UnitSystemBinding = this.m_bindUnit;
      this.m_utecMaximumCurrent.UnitType = Galvinia.Common.Base.Units.UnitType.Current;
      // 
      // m_utecOperatingCurrent
      // 
      this.m_utecOperatingCurrent.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "OperatingAmps", true));
      this.m_utecOperatingCurrent.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor11")));
      this.m_utecOperatingCurrent.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "OperatingAmps", true));
      this.m_utecOperatingCurrent.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location11")));
      this.m_utecOperatingCurrent.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin11")));
      this.m_utecOperatingCurrent.Editor.Name = "m_Editor";
      this.m_utecOperatingCurrent.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecOperatingCurrent.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecOperatingCurrent.Editor.Properties.DisplayFormat.FormatString = "f2";
      this.m_utecOperatingCurrent.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecOperatingCurrent.Editor.Properties.EditFormat.FormatString = "f2";
      this.m_utecOperatingCurrent.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecOperatingCurrent.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask11");
      this.m_utecOperatingCurrent.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType11")));
      this.m_utecOperatingCurrent.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecOperatingCurrent.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size11")));
      this.m_utecOperatingCurrent.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex11")));
      resources.ApplyResources(this.m_utecOperatingCurrent, "m_utecOperatingCurrent");
      this.m_utecOperatingCurrent.Name = "m_utecOperatingCurrent";
      this.m_utecOperatingCurrent.OverrideUnitSpecification = false;
      this.m_utecOperatingCurrent.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
      this.m_utecOperatingCurrent.ReadOnly = false;
      this.m_utecOperatingCurrent.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecOperatingCurrent.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecOperatingCurrent.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecOperatingCurrent.UnitSystemBinding = this.m_bindUnit;
      this.m_utecOperatingCurrent.UnitType = Galvinia.Common.Base.Units.UnitType.Current;
      // 
      // m_utecTotalHeaterLength
      // 
      this.m_utecTotalHeaterLength.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.m_bindExternalLoadCircuit, "TotalHeaterLength", true));
      this.m_utecTotalHeaterLength.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.m_utecTotalHeaterLength.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor12")));
      this.m_utecTotalHeaterLength.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindExternalLoadCircuit, "TotalHeaterLength", true));
      this.m_utecTotalHeaterLength.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location12")));
      this.m_utecTotalHeaterLength.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin12")));
      this.m_utecTotalHeaterLength.Editor.Name = "m_Editor";
      this.m_utecTotalHeaterLength.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecTotalHeaterLength.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.m_utecTotalHeaterLength.Editor.Properties.DisplayFormat.FormatString = "f2";
      this.m_utecTotalHeaterLength.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecTotalHeaterLength.Editor.Properties.EditFormat.FormatString = "f2";
      this.m_utecTotalHeaterLength.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.m_utecTotalHeaterLength.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask12");
      this.m_utecTotalHeaterLength.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType12")));
      this.m_utecTotalHeaterLength.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecTotalHeaterLength.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size12")));
      this.m_utecTotalHeaterLength.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex12")));
      resources.ApplyResources(this.m_utecTotalHeaterLength, "m_utecTotalHeaterLength");
      this.m_utecTotalHeaterLength.Name = "m_utecTotalHeaterLength";
      this.m_utecTotalHeaterLength.OverrideUnitSpecification = false;
      this.m_utecTotalHeaterLength.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
      this.m_utecTotalHeaterLength.ReadOnly = false;
      this.m_utecTotalHeaterLength.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal2;
      this.m_utecTotalHeaterLength.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
      this.m_utecTotalHeaterLength.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
      this.m_utecTotalHeaterLength.UnitSystemBinding = this.m_bindUnit;
      this.m_utecTotalHeaterLength.UnitType = Galvinia.Common.Base.Units.UnitType.Length;
      // 
      // m_lcgExternalLoadDetail
      // 
      resources.ApplyResources(this.m_lcgExternalLoadDetail, "m_lcgExternalLoadDetail");
      this.m_lcgExternalLoadDetail.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.m_lcgExternalLoadDetail.GroupBordersVisible = false;
      this.m_lcgExternalLoadDetail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgTemperatures,
            this.m_lcgInformation,
            this.m_lcgElectrical,
            this.m_lciAreaClassification,
            this.m_lcgHeaterInsulation,
            this.m_esiElectrical,
            this.m_esiInformation,
            this.emptySpaceItem11,
            this.m_esiTemperatures});
      this.m_lcgExternalLoadDetail.Location = new System.Drawing.Point(0, 0);
      this.m_lcgExternalLoadDetail.Name = "Root";
      this.m_lcgExternalLoadDetail.Size = new System.Drawing.Size(693, 368);
      this.m_lcgExternalLoadDetail.TextVisible = false;
      // 
      // m_lcgTemperatures
      // 
      resources.ApplyResources(this.m_lcgTemperatures, "m_lcgTemperatures");
      this.m_lcgTemperatures.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciMaintenanceTemp,
            this.m_lciMaxExposureTemp,
            this.m_lciMinAmbientTemp,
            this.m_lciMaxAmbientTemp,
            this.m_lciControlLimitedSetpoint});
      this.m_lcgTemperatures.Location = new System.Drawing.Point(240, 0);
      this.m_lcgTemperatures.Name = "m_lcgTemperatures";
      this.m_lcgTemperatures.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
      this.m_lcgTemperatures.OptionsItemText.TextToControlDistance = 5;
      this.m_lcgTemperatures.Size = new System.Drawing.Size(239, 168);
      this.m_lcgTemperatures.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      // 
      // m_lciMaintenanceTemp
      // 
      this.m_lciMaintenanceTemp.Control = this.m_utecMaintenanceTemp;
      resources.ApplyResources(this.m_lciMaintenanceTemp, "m_lciMaintenanceTemp");
      this.m_lciMaintenanceTemp.Location = new System.Drawing.Point(0, 0);
      this.m_lciMaintenanceTemp.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciMaintenanceTemp.MinSize = new System.Drawing.Size(219, 26);
      this.m_lciMaintenanceTemp.Name = "m_lciMaintenanceTemp";
      this.m_lciMaintenanceTemp.Size = new System.Drawing.Size(219, 26);
      this.m_lciMaintenanceTemp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciMaintenanceTemp.TextSize = new System.Drawing.Size(139, 13);
      // 
      // m_lciMaxExposureTemp
      // 
      this.m_lciMaxExposureTemp.Control = this.m_utecMaxExposureTemp;
      resources.ApplyResources(this.m_lciMaxExposureTemp, "m_lciMaxExposureTemp");
      this.m_lciMaxExposureTemp.Location = new System.Drawing.Point(0, 52);
      this.m_lciMaxExposureTemp.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciMaxExposureTemp.MinSize = new System.Drawing.Size(219, 26);
      this.m_lciMaxExposureTemp.Name = "m_lciMaxExposureTemp";
      this.m_lciMaxExposureTemp.Size = new System.Drawing.Size(219, 26);
      this.m_lciMaxExposureTemp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciMaxExposureTemp.TextSize = new System.Drawing.Size(139, 13);
      // 
      // m_lciMinAmbientTemp
      // 
      this.m_lciMinAmbientTemp.Control = this.m_utecMinAmbientTemp;
      resources.ApplyResources(this.m_lciMinAmbientTemp, "m_lciMinAmbientTemp");
      this.m_lciMinAmbientTemp.Location = new System.Drawing.Point(0, 78);
      this.m_lciMinAmbientTemp.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciMinAmbientTemp.MinSize = new System.Drawing.Size(219, 26);
      this.m_lciMinAmbientTemp.Name = "m_lciMinAmbientTemp";
      this.m_lciMinAmbientTemp.Size = new System.Drawing.Size(219, 26);
      this.m_lciMinAmbientTemp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciMinAmbientTemp.TextSize = new System.Drawing.Size(139, 13);
      // 
      // m_lciMaxAmbientTemp
      // 
      this.m_lciMaxAmbientTemp.Control = this.m_utecMaxAmbientTemp;
      resources.ApplyResources(this.m_lciMaxAmbientTemp, "m_lciMaxAmbientTemp");
      this.m_lciMaxAmbientTemp.Location = new System.Drawing.Point(0, 104);
      this.m_lciMaxAmbientTemp.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciMaxAmbientTemp.MinSize = new System.Drawing.Size(219, 26);
      this.m_lciMaxAmbientTemp.Name = "m_lciMaxAmbientTemp";
      this.m_lciMaxAmbientTemp.Size = new System.Drawing.Size(219, 26);
      this.m_lciMaxAmbientTemp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciMaxAmbientTemp.TextSize = new System.Drawing.Size(139, 13);
      // 
      // m_lciControlLimitedSetpoint
      // 
      this.m_lciControlLimitedSetpoint.Control = this.m_utecControlLimitedSetpoint;
      resources.ApplyResources(this.m_lciControlLimitedSetpoint, "m_lciControlLimitedSetpoint");
      this.m_lciControlLimitedSetpoint.Location = new System.Drawing.Point(0, 26);
      this.m_lciControlLimitedSetpoint.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciControlLimitedSetpoint.MinSize = new System.Drawing.Size(219, 26);
      this.m_lciControlLimitedSetpoint.Name = "m_lciControlLimitedSetpoint";
      this.m_lciControlLimitedSetpoint.Size = new System.Drawing.Size(219, 26);
      this.m_lciControlLimitedSetpoint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciControlLimitedSetpoint.TextSize = new System.Drawing.Size(139, 13);
      // 
      // m_esiTemperatures
      // 
      this.m_esiTemperatures.AllowHotTrack = false;
      resources.ApplyResources(this.m_esiTemperatures, "m_esiTemperatures");
      this.m_esiTemperatures.Location = new System.Drawing.Point(0, 116);
      this.m_esiTemperatures.MinSize = new System.Drawing.Size(100, 2);
      this.m_esiTemperatures.Name = "m_esiTemperatures";
      this.m_esiTemperatures.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_esiTemperatures.Size = new System.Drawing.Size(240, 26);
      this.m_esiTemperatures.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_esiTemperatures.TextSize = new System.Drawing.Size(0, 0);
      // 
      // m_lcgInformation
      // 
      resources.ApplyResources(this.m_lcgInformation, "m_lcgInformation");
      this.m_lcgInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciPowerBoxTag,
            this.m_lciProductDescription,
            this.m_lciRTDTag,
            this.m_lciTeeSpliceTag,
            this.m_lciInlineSpliceTag});
      this.m_lcgInformation.Location = new System.Drawing.Point(240, 168);
      this.m_lcgInformation.Name = "m_lcgInformation";
      this.m_lcgInformation.OptionsItemText.TextToControlDistance = 5;
      this.m_lcgInformation.Size = new System.Drawing.Size(433, 168);
      this.m_lcgInformation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      // 
      // m_lciPowerBoxTag
      // 
      this.m_lciPowerBoxTag.Control = this.m_txtPowerBoxTag;
      resources.ApplyResources(this.m_lciPowerBoxTag, "m_lciPowerBoxTag");
      this.m_lciPowerBoxTag.Location = new System.Drawing.Point(0, 26);
      this.m_lciPowerBoxTag.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciPowerBoxTag.MinSize = new System.Drawing.Size(190, 26);
      this.m_lciPowerBoxTag.Name = "m_lciPowerBoxTag";
      this.m_lciPowerBoxTag.Size = new System.Drawing.Size(413, 26);
      this.m_lciPowerBoxTag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciPowerBoxTag.TextSize = new System.Drawing.Size(127, 13);
      // 
      // m_lciProductDescription
      // 
      this.m_lciProductDescription.Control = this.m_txtProductDescription;
      resources.ApplyResources(this.m_lciProductDescription, "m_lciProductDescription");
      this.m_lciProductDescription.Location = new System.Drawing.Point(0, 0);
      this.m_lciProductDescription.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciProductDescription.MinSize = new System.Drawing.Size(190, 26);
      this.m_lciProductDescription.Name = "m_lciProductDescription";
      this.m_lciProductDescription.Size = new System.Drawing.Size(413, 26);
      this.m_lciProductDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciProductDescription.TextSize = new System.Drawing.Size(127, 13);
      // 
      // m_lciRTDTag
      // 
      this.m_lciRTDTag.Control = this.m_txtRTDTag;
      resources.ApplyResources(this.m_lciRTDTag, "m_lciRTDTag");
      this.m_lciRTDTag.Location = new System.Drawing.Point(0, 52);
      this.m_lciRTDTag.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciRTDTag.MinSize = new System.Drawing.Size(190, 26);
      this.m_lciRTDTag.Name = "m_lciRTDTag";
      this.m_lciRTDTag.Size = new System.Drawing.Size(413, 26);
      this.m_lciRTDTag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciRTDTag.TextSize = new System.Drawing.Size(127, 13);
      // 
      // m_lciTeeSpliceTag
      // 
      this.m_lciTeeSpliceTag.Control = this.m_txtTeeSpliceTag;
      resources.ApplyResources(this.m_lciTeeSpliceTag, "m_lciTeeSpliceTag");
      this.m_lciTeeSpliceTag.Location = new System.Drawing.Point(0, 78);
      this.m_lciTeeSpliceTag.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciTeeSpliceTag.MinSize = new System.Drawing.Size(190, 26);
      this.m_lciTeeSpliceTag.Name = "m_lciTeeSpliceTag";
      this.m_lciTeeSpliceTag.Size = new System.Drawing.Size(413, 26);
      this.m_lciTeeSpliceTag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciTeeSpliceTag.TextSize = new System.Drawing.Size(127, 13);
      // 
      // m_lciInlineSpliceTag
      // 
      this.m_lciInlineSpliceTag.Control = this.m_txtInlineSpliceTag;
      resources.ApplyResources(this.m_lciInlineSpliceTag, "m_lciInlineSpliceTag");
      this.m_lciInlineSpliceTag.Location = new System.Drawing.Point(0, 104);
      this.m_lciInlineSpliceTag.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciInlineSpliceTag.MinSize = new System.Drawing.Size(190, 26);
      this.m_lciInlineSpliceTag.Name = "m_lciInlineSpliceTag";
      this.m_lciInlineSpliceTag.Size = new System.Drawing.Size(413, 26);
      this.m_lciInlineSpliceTag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciInlineSpliceTag.TextSize = new System.Drawing.Size(127, 13);
      // 
      // m_lcgElectrical
      // 
      resources.ApplyResources(this.m_lcgElectrical, "m_lcgElectrical");
      this.m_lcgElectrical.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciMaximumCurrent,
            this.m_lciOperatingCurrent,
            this.m_lciOperatingLoad,
            this.m_lciMaximumLoad,
            this.m_lciVoltage,
            this.m_lciOvervoltage,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9});
      this.m_lcgElectrical.Location = new System.Drawing.Point(0, 142);
      this.m_lcgElectrical.Name = "m_lcgElectrical";
      this.m_lcgElectrical.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
      this.m_lcgElectrical.OptionsItemText.TextToControlDistance = 5;
      this.m_lcgElectrical.Size = new System.Drawing.Size(240, 194);
      this.m_lcgElectrical.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      // 
      // m_lciMaximumCurrent
      // 
      this.m_lciMaximumCurrent.Control = this.m_utecMaximumCurrent;
      resources.ApplyResources(this.m_lciMaximumCurrent, "m_lciMaximumCurrent");
      this.m_lciMaximumCurrent.Location = new System.Drawing.Point(0, 26);
      this.m_lciMaximumCurrent.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciMaximumCurrent.MinSize = new System.Drawing.Size(197, 26);
      this.m_lciMaximumCurrent.Name = "m_lciMaximumCurrent";
      this.m_lciMaximumCurrent.Size = new System.Drawing.Size(201, 26);
      this.m_lciMaximumCurrent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciMaximumCurrent.TextSize = new System.Drawing.Size(122, 13);
      // 
      // m_lciOperatingCurrent
      // 
      this.m_lciOperatingCurrent.Control = this.m_utecOperatingCurrent;
      resources.ApplyResources(this.m_lciOperatingCurrent, "m_lciOperatingCurrent");
      this.m_lciOperatingCurrent.Location = new System.Drawing.Point(0, 0);
      this.m_lciOperatingCurrent.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciOperatingCurrent.MinSize = new System.Drawing.Size(197, 26);
      this.m_lciOperatingCurrent.Name = "m_lciOperatingCurrent";
      this.m_lciOperatingCurrent.Size = new System.Drawing.Size(201, 26);
      this.m_lciOperatingCurrent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciOperatingCurrent.TextSize = new System.Drawing.Size(122, 13);
      // 
      // m_lciOperatingLoad
      // 
      this.m_lciOperatingLoad.Control = this.m_utecOperatingLoad;
      resources.ApplyResources(this.m_lciOperatingLoad, "m_lciOperatingLoad");
      this.m_lciOperatingLoad.Location = new System.Drawing.Point(0, 52);
      this.m_lciOperatingLoad.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciOperatingLoad.MinSize = new System.Drawing.Size(197, 26);
      this.m_lciOperatingLoad.Name = "m_lciOperatingLoad";
      this.m_lciOperatingLoad.Size = new System.Drawing.Size(203, 26);
      this.m_lciOperatingLoad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciOperatingLoad.TextSize = new System.Drawing.Size(122, 13);
      // 
      // m_lciMaximumLoad
      // 
      this.m_lciMaximumLoad.Control = this.m_utecMaximumLoad;
      resources.ApplyResources(this.m_lciMaximumLoad, "m_lciMaximumLoad");
      this.m_lciMaximumLoad.Location = new System.Drawing.Point(0, 78);
      this.m_lciMaximumLoad.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciMaximumLoad.MinSize = new System.Drawing.Size(197, 26);
      this.m_lciMaximumLoad.Name = "m_lciMaximumLoad";
      this.m_lciMaximumLoad.Size = new System.Drawing.Size(203, 26);
      this.m_lciMaximumLoad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciMaximumLoad.TextSize = new System.Drawing.Size(122, 13);
      // 
      // m_lciVoltage
      // 
      this.m_lciVoltage.Control = this.m_utecVoltage;
      resources.ApplyResources(this.m_lciVoltage, "m_lciVoltage");
      this.m_lciVoltage.Location = new System.Drawing.Point(0, 104);
      this.m_lciVoltage.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciVoltage.MinSize = new System.Drawing.Size(136, 26);
      this.m_lciVoltage.Name = "m_lciVoltage";
      this.m_lciVoltage.Size = new System.Drawing.Size(210, 26);
      this.m_lciVoltage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciVoltage.TextSize = new System.Drawing.Size(122, 13);
      // 
      // m_lciOvervoltage
      // 
      this.m_lciOvervoltage.Control = this.m_utecOvervoltage;
      resources.ApplyResources(this.m_lciOvervoltage, "m_lciOvervoltage");
      this.m_lciOvervoltage.Location = new System.Drawing.Point(0, 130);
      this.m_lciOvervoltage.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciOvervoltage.MinSize = new System.Drawing.Size(132, 26);
      this.m_lciOvervoltage.Name = "m_lciOvervoltage";
      this.m_lciOvervoltage.Size = new System.Drawing.Size(203, 26);
      this.m_lciOvervoltage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciOvervoltage.TextSize = new System.Drawing.Size(122, 13);
      // 
      // emptySpaceItem4
      // 
      this.emptySpaceItem4.AllowHotTrack = false;
      this.emptySpaceItem4.Location = new System.Drawing.Point(201, 26);
      this.emptySpaceItem4.Name = "emptySpaceItem4";
      this.emptySpaceItem4.Size = new System.Drawing.Size(19, 26);
      this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem5
      // 
      this.emptySpaceItem5.AllowHotTrack = false;
      this.emptySpaceItem5.Location = new System.Drawing.Point(201, 0);
      this.emptySpaceItem5.Name = "emptySpaceItem5";
      this.emptySpaceItem5.Size = new System.Drawing.Size(19, 26);
      this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem6
      // 
      this.emptySpaceItem6.AllowHotTrack = false;
      this.emptySpaceItem6.Location = new System.Drawing.Point(203, 52);
      this.emptySpaceItem6.Name = "emptySpaceItem6";
      this.emptySpaceItem6.Size = new System.Drawing.Size(17, 26);
      this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem7
      // 
      this.emptySpaceItem7.AllowHotTrack = false;
      this.emptySpaceItem7.Location = new System.Drawing.Point(203, 78);
      this.emptySpaceItem7.Name = "emptySpaceItem7";
      this.emptySpaceItem7.Size = new System.Drawing.Size(17, 26);
      this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem8
      // 
      this.emptySpaceItem8.AllowHotTrack = false;
      this.emptySpaceItem8.Location = new System.Drawing.Point(203, 130);
      this.emptySpaceItem8.Name = "emptySpaceItem8";
      this.emptySpaceItem8.Size = new System.Drawing.Size(17, 26);
      this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
      // 
      // m_lciAreaClassification
      // 
      this.m_lciAreaClassification.Control = this.m_ucAreaClassification;
      resources.ApplyResources(this.m_lciAreaClassification, "m_lciAreaClassification");
      this.m_lciAreaClassification.Location = new System.Drawing.Point(479, 0);
      this.m_lciAreaClassification.MinSize = new System.Drawing.Size(194, 131);
      this.m_lciAreaClassification.Name = "m_lciAreaClassification";
      this.m_lciAreaClassification.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_lciAreaClassification.Size = new System.Drawing.Size(194, 168);
      this.m_lciAreaClassification.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciAreaClassification.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this.m_lciAreaClassification.TextSize = new System.Drawing.Size(0, 0);
      this.m_lciAreaClassification.TextVisible = false;
      // 
      // m_lcgHeaterInsulation
      // 
      resources.ApplyResources(this.m_lcgHeaterInsulation, "m_lcgHeaterInsulation");
      this.m_lcgHeaterInsulation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciTotalHeaterLength,
            this.m_lciInsulationThickness,
            this.m_lciInsulationType,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem2});
      this.m_lcgHeaterInsulation.Location = new System.Drawing.Point(0, 0);
      this.m_lcgHeaterInsulation.Name = "m_lcgHeaterInsulation";
      this.m_lcgHeaterInsulation.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
      this.m_lcgHeaterInsulation.OptionsItemText.TextToControlDistance = 5;
      this.m_lcgHeaterInsulation.Size = new System.Drawing.Size(240, 116);
      this.m_lcgHeaterInsulation.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      // 
      // m_lciTotalHeaterLength
      // 
      this.m_lciTotalHeaterLength.Control = this.m_utecTotalHeaterLength;
      resources.ApplyResources(this.m_lciTotalHeaterLength, "m_lciTotalHeaterLength");
      this.m_lciTotalHeaterLength.Location = new System.Drawing.Point(0, 0);
      this.m_lciTotalHeaterLength.MaxSize = new System.Drawing.Size(210, 26);
      this.m_lciTotalHeaterLength.MinSize = new System.Drawing.Size(210, 26);
      this.m_lciTotalHeaterLength.Name = "m_lciTotalHeaterLength";
      this.m_lciTotalHeaterLength.Size = new System.Drawing.Size(210, 26);
      this.m_lciTotalHeaterLength.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciTotalHeaterLength.TextSize = new System.Drawing.Size(130, 13);
      // 
      // m_lciInsulationThickness
      // 
      this.m_lciInsulationThickness.Control = this.m_utecInsulationThickness;
      resources.ApplyResources(this.m_lciInsulationThickness, "m_lciInsulationThickness");
      this.m_lciInsulationThickness.Location = new System.Drawing.Point(0, 52);
      this.m_lciInsulationThickness.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciInsulationThickness.MinSize = new System.Drawing.Size(140, 26);
      this.m_lciInsulationThickness.Name = "m_lciInsulationThickness";
      this.m_lciInsulationThickness.Size = new System.Drawing.Size(210, 26);
      this.m_lciInsulationThickness.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciInsulationThickness.TextSize = new System.Drawing.Size(130, 13);
      // 
      // m_lciInsulationType
      // 
      this.m_lciInsulationType.Control = this.m_txtInsulationType;
      resources.ApplyResources(this.m_lciInsulationType, "m_lciInsulationType");
      this.m_lciInsulationType.Location = new System.Drawing.Point(0, 26);
      this.m_lciInsulationType.MaxSize = new System.Drawing.Size(0, 26);
      this.m_lciInsulationType.MinSize = new System.Drawing.Size(189, 26);
      this.m_lciInsulationType.Name = "m_lciInsulationType";
      this.m_lciInsulationType.Size = new System.Drawing.Size(204, 26);
      this.m_lciInsulationType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_lciInsulationType.TextSize = new System.Drawing.Size(130, 13);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(210, 52);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(10, 26);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.Location = new System.Drawing.Point(204, 26);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(16, 26);
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new System.Drawing.Point(210, 0);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // m_esiElectrical
      // 
      this.m_esiElectrical.AllowHotTrack = false;
      resources.ApplyResources(this.m_esiElectrical, "m_esiElectrical");
      this.m_esiElectrical.Location = new System.Drawing.Point(0, 336);
      this.m_esiElectrical.MinSize = new System.Drawing.Size(10, 2);
      this.m_esiElectrical.Name = "m_esiElectrical";
      this.m_esiElectrical.Size = new System.Drawing.Size(240, 2);
      this.m_esiElectrical.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_esiElectrical.TextSize = new System.Drawing.Size(0, 0);
      // 
      // m_esiInformation
      // 
      this.m_esiInformation.AllowHotTrack = false;
      resources.ApplyResources(this.m_esiInformation, "m_esiInformation");
      this.m_esiInformation.Location = new System.Drawing.Point(240, 336);
      this.m_esiInformation.MinSize = new System.Drawing.Size(10, 2);
      this.m_esiInformation.Name = "m_esiInformation";
      this.m_esiInformation.Size = new System.Drawing.Size(433, 2);
      this.m_esiInformation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_esiInformation.TextSize = new System.Drawing.Size(0, 0);
      // 
      // m_tabExternalLoadDetail
      // 
      this.m_tabExternalLoadDetail.Controls.Add(this.m_lcExternalLoadDetail);
      this.m_tabExternalLoadDetail.Name = "m_tabExternalLoadDetail";
      resources.ApplyResources(this.m_tabExternalLoadDetail, "m_tabExternalLoadDetail");
      // 
      // m_tcExternalLoadDetail
      // 
      resources.ApplyResources(this.m_tcExternalLoadDetail, "m_tcExternalLoadDetail");
      this.m_tcExternalLoadDetail.Name = "m_tcExternalLoadDetail";
      this.m_tcExternalLoadDetail.PreloadAllTabPages = false;
      this.m_tcExternalLoadDetail.SelectedTabPage = this.m_tabExternalLoadDetail;
      this.m_tcExternalLoadDetail.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_tabExternalLoadDetail});
      // 
      // emptySpaceItem9
      // 
      this.emptySpaceItem9.AllowHotTrack = false;
      this.emptySpaceItem9.Location = new System.Drawing.Point(210, 104);
      this.emptySpaceItem9.Name = "emptySpaceItem9";
      this.emptySpaceItem9.Size = new System.Drawing.Size(10, 26);
      this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem11
      // 
      this.emptySpaceItem11.AllowHotTrack = false;
      this.emptySpaceItem11.Location = new System.Drawing.Point(0, 338);
      this.emptySpaceItem11.Name = "emptySpaceItem11";
      this.emptySpaceItem11.Size = new System.Drawing.Size(673, 10);
      this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
      // 
      // ExternalLoadDetailControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_tcExternalLoadDetail);
      this.Name = "ExternalLoadDetailControl";
      ((System.ComponentModel.ISupportInitialize)(this.m_lcExternalLoadDetail)).EndInit();
      this.m_lcExternalLoadDetail.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_txtInlineSpliceTag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_bindExternalLoadCircuit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtTeeSpliceTag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRTDTag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxExposureTemp.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecControlLimitedSetpoint.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxAmbientTemp.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtPowerBoxTag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMinAmbientTemp.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMaintenanceTemp.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecInsulationThickness.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtInsulationType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecOvervoltage.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecVoltage.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMaximumLoad.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtProductDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecOperatingLoad.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecMaximumCurrent.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecOperatingCurrent.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_utecTotalHeaterLength.Editor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgExternalLoadDetail)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgTemperatures)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMaintenanceTemp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMaxExposureTemp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMinAmbientTemp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMaxAmbientTemp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciControlLimitedSetpoint)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_esiTemperatures)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgInformation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciPowerBoxTag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciProductDescription)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciRTDTag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciTeeSpliceTag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciInlineSpliceTag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgElectrical)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMaximumCurrent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciOperatingCurrent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciOperatingLoad)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciMaximumLoad)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciVoltage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciOvervoltage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciAreaClassification)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterInsulation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciTotalHeaterLength)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciInsulationThickness)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_lciInsulationType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_esiElectrical)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_esiInformation)).EndInit();
      this.m_tabExternalLoadDetail.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_tcExternalLoadDetail)).EndInit();
      this.m_tcExternalLoadDetail.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl m_lcExternalLoadDetail;
    private DevExpress.XtraLayout.LayoutControlGroup m_lcgExternalLoadDetail;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecTotalHeaterLength;
    private System.Windows.Forms.BindingSource m_bindExternalLoadCircuit;
    private System.Windows.Forms.BindingSource m_bindUnit;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecOperatingCurrent;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecOperatingLoad;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaximumCurrent;
    private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtProductDescription;
    private DevExpress.XtraLayout.LayoutControlItem m_lciProductDescription;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecVoltage;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaximumLoad;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecOvervoltage;
    private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtInsulationType;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaintenanceTemp;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecInsulationThickness;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMinAmbientTemp;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaxAmbientTemp;
    private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtPowerBoxTag;
    private DevExpress.XtraLayout.LayoutControlGroup m_lcgTemperatures;
    private DevExpress.XtraLayout.LayoutControlItem m_lciMaintenanceTemp;
    private DevExpress.XtraLayout.LayoutControlItem m_lciMinAmbientTemp;
    private DevExpress.XtraLayout.LayoutControlItem m_lciMaxAmbientTemp;
    private DevExpress.XtraLayout.LayoutControlGroup m_lcgInformation;
    private DevExpress.XtraLayout.LayoutControlItem m_lciPowerBoxTag;
    private DevExpress.XtraLayout.LayoutControlGroup m_lcgElectrical;
    private DevExpress.XtraLayout.LayoutControlItem m_lciOperatingLoad;
    private DevExpress.XtraLayout.LayoutControlItem m_lciMaximumCurrent;
    private DevExpress.XtraLayout.LayoutControlItem m_lciOperatingCurrent;
    private DevExpress.XtraLayout.LayoutControlItem m_lciMaximumLoad;
    private DevExpress.XtraLayout.LayoutControlItem m_lciVoltage;
    private DevExpress.XtraLayout.LayoutControlItem m_lciOvervoltage;
    private DevExpress.XtraLayout.LayoutControlGroup m_lcgHeaterInsulation;
    private DevExpress.XtraLayout.LayoutControlItem m_lciInsulationType;
    private DevExpress.XtraLayout.LayoutControlItem m_lciTotalHeaterLength;
    private DevExpress.XtraLayout.LayoutControlItem m_lciInsulationThickness;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecControlLimitedSetpoint;
    private DevExpress.XtraLayout.LayoutControlItem m_lciControlLimitedSetpoint;
    private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaxExposureTemp;
    private DevExpress.XtraLayout.LayoutControlItem m_lciMaxExposureTemp;
    private DevExpress.XtraLayout.EmptySpaceItem m_esiElectrical;
    private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtInlineSpliceTag;
    private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtTeeSpliceTag;
    private Galvinia.Client.Main.CustomControls.CompuTraceTextEdit m_txtRTDTag;
    private DevExpress.XtraLayout.LayoutControlItem m_lciRTDTag;
    private DevExpress.XtraLayout.LayoutControlItem m_lciTeeSpliceTag;
    private DevExpress.XtraLayout.LayoutControlItem m_lciInlineSpliceTag;
    private Galvinia.Client.Main.CustomControls.AreaClassificationUserControl m_ucAreaClassification;
    private DevExpress.XtraLayout.LayoutControlItem m_lciAreaClassification;
    private Galvinia.Client.Main.CustomControls.CompuTraceTabPage m_tabExternalLoadDetail;
    private Galvinia.Client.Main.CustomControls.CompuTraceTabControl m_tcExternalLoadDetail;
    private DevExpress.XtraLayout.EmptySpaceItem m_esiTemperatures;
    private DevExpress.XtraLayout.EmptySpaceItem m_esiInformation;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
  }
}
