namespace Galvinia.Client.Main.CircuitPanelControls
{
	partial class CircuitInputDataPane : Galvinia.Client.Main.CustomControls.DomainHeatTraceUserControl
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitInputDataPane));
			this.m_txtCircuitName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_bindCircuit = new System.Windows.Forms.BindingSource(this.components);
			this.m_lcCircuitInputData = new DevExpress.XtraLayout.LayoutControl();
			this.m_utecPipeTraceRatio = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_bindConnection = new System.Windows.Forms.BindingSource(this.components);
			this.m_utecTraceRatioPerHeaterSet = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecNumberOfHeaterSets = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_chkUserTraceRatio = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
			this.m_cbForceTESHLeads = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
			this.m_rgChannelLocationUserSelected = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
			this.m_lueInstallationMethod = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindInstallationMethod = new System.Windows.Forms.BindingSource(this.components);
			this.m_chkUseSameHeaterForAllSegments = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
			this.m_lueHeaterFamily = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindCableFamily = new System.Windows.Forms.BindingSource(this.components);
			this.m_rgHeaterFamilyUserSelected = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
			this.m_rgHeaterIsParallel = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
			this.m_utecWind = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
			this.m_lueChemicalExposure = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindChemicalExposure = new System.Windows.Forms.BindingSource(this.components);
			this.m_utecTemperatureStartUpAmbient = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecTemperatureMaxAmbient = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecTemperatureMinAmbient = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecTemperatureMaxProduct = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecTemperatureIntermittentExposure = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecTemperatureMaxExposure = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecMaintenanceTemperatures = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_ctlAreaClassification = new Galvinia.Client.Main.CustomControls.AreaClassificationUserControl();
			this.m_utecExtraWireFieldFactor = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecControlLimitedSetpoint = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecAmbientSensingSetpoint = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_lueTemperatureSensingSegment = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindSegment = new System.Windows.Forms.BindingSource(this.components);
			this.m_lueTemperatureControlType = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindTemperatureControlType = new System.Windows.Forms.BindingSource(this.components);
			this.m_chkAllowSpiraling = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
			this.m_lueAnalysisType = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindAnalysisType = new System.Windows.Forms.BindingSource(this.components);
			this.m_txtCircuitExternalReferenceNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_rgBreakerSettings = new Galvinia.Client.Main.CustomControls.CompuTraceRadioGroup();
			this.m_txtCustomerCircuitNumber = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
			this.m_lueCircuitConfiguration = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindCircuitConfiguration = new System.Windows.Forms.BindingSource(this.components);
			this.m_utecVoltage = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_lueCircuitBreakerType = new Galvinia.Client.Main.CustomControls.CompuTraceLookUpEdit();
			this.m_bindCircuitBreakerType = new System.Windows.Forms.BindingSource(this.components);
			this.m_utecHeaterVoltage = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecCircuitBreakerSize = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_lcgCircuitInputData = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lcgElectrical = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciCircuitConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciVoltage = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciHeaterVoltage = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCircuitBreakerSize = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCircuitBreakerType = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciBreakerSettings = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_lcgAllocationOptions = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciExtraWireFieldFactor = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciAllowSpiraling = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgAnalysisType = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciAnalysisType = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgTemperatureControl = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciTemperatureControlType = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciTemperatureSensingSegment = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciAmbientSensingSetpoint = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciControlLimitedSetpoint = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgInformation = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciCircuitName = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCustomerCircuitNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCircuitExternalReferenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_empFillingSpaceReference = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_lcgConnectionSettings = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciUserTraceRatio = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciNumberOfHeaterSets = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciTraceRatioPerHeaterSet = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciPipeTraceRatio = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_lciAreaClassification = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgTemperatures = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciMaintenanceTemperatures = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgMaxExposureTemperature = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgIntermittentExposureTemperature = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgMaxProductTemperature = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciTemperatureMinAmbient = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciTemperatureMaxAmbient = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciTemperatureStartUpAmbient = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_lcgEnvironmental = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciChemicalExposure = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciWind = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_lcgHeaterInformation = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lcgHeaterFamilySelection = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciHeaterFamilyUserSelected = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciHeaterFamily = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciUseSameHeaterForAllSegments = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_lcgInstallationMethod = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciInstallationMethod = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciChannelLocationMethod = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgConnectionCableSettings = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciForceTESHLeads = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_lcgHeaterStyle = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciHeaterStyle = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_empFillingSpaceHeater = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_tcCircuitInputTabs = new Galvinia.Client.Main.CustomControls.CompuTraceTabControl();
			this.m_tabCircuitInputData = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
			this.m_tabCircuitInputHeatUpCoolDown = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
			this.m_lcCircuitHeatUpCoolDown = new DevExpress.XtraLayout.LayoutControl();
			this.m_btnProductList = new DevExpress.XtraEditors.SimpleButton();
			this.m_lbProductList = new Galvinia.Client.Main.CustomControls.CompuTraceListBoxControl();
			this.m_bindProcessFluid = new System.Windows.Forms.BindingSource(this.components);
			this.m_utecCoolDownFinalTemperature = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecCoolDownInitialTemperature = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecHeatUpFinalTemperature = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecHeatUpInitialTemperature = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_utecDesiredTimeToTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			this.m_lcgCircuitHeatUpCoolDown = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lcgHeatUpTemperatureRange = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciHeatUpInitialTemperature = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciHeatUpFinalTemperature = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgCoolDownTemperatureRange = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciCoolDownInitialTemperature = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciCoolDownFinalTemperature = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lcgProductList = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciProductList = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_lciProductListButton = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_esiProductList = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_lcgDesiredTimeToTemp = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_lciDesiredTimeToTemp = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCircuit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcCircuitInputData)).BeginInit();
			this.m_lcCircuitInputData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_utecPipeTraceRatio.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindConnection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTraceRatioPerHeaterSet.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecNumberOfHeaterSets.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_chkUserTraceRatio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_cbForceTESHLeads.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rgChannelLocationUserSelected.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueInstallationMethod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindInstallationMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_chkUseSameHeaterForAllSegments.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueHeaterFamily.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCableFamily)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterFamilyUserSelected.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterIsParallel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecWind.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueChemicalExposure.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindChemicalExposure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureStartUpAmbient.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxAmbient.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMinAmbient.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxProduct.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureIntermittentExposure.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxExposure.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecMaintenanceTemperatures.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecExtraWireFieldFactor.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecControlLimitedSetpoint.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecAmbientSensingSetpoint.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueTemperatureSensingSegment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindSegment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueTemperatureControlType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindTemperatureControlType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_chkAllowSpiraling.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueAnalysisType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindAnalysisType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitExternalReferenceNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rgBreakerSettings.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtCustomerCircuitNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueCircuitConfiguration.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitConfiguration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecVoltage.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueCircuitBreakerType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitBreakerType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecHeaterVoltage.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecCircuitBreakerSize.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgCircuitInputData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgElectrical)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitConfiguration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciVoltage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterVoltage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitBreakerSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitBreakerType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciBreakerSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgAllocationOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciExtraWireFieldFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAllowSpiraling)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgAnalysisType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAnalysisType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgTemperatureControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureControlType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureSensingSegment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAmbientSensingSetpoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciControlLimitedSetpoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCustomerCircuitNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitExternalReferenceNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_empFillingSpaceReference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciUserTraceRatio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciNumberOfHeaterSets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTraceRatioPerHeaterSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciPipeTraceRatio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAreaClassification)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgTemperatures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciMaintenanceTemperatures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgMaxExposureTemperature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgIntermittentExposureTemperature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgMaxProductTemperature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMinAmbient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMaxAmbient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureStartUpAmbient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgEnvironmental)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciChemicalExposure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciWind)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterFamilySelection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterFamilyUserSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterFamily)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciUseSameHeaterForAllSegments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgInstallationMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciInstallationMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciChannelLocationMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionCableSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciForceTESHLeads)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_empFillingSpaceHeater)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_tcCircuitInputTabs)).BeginInit();
			this.m_tcCircuitInputTabs.SuspendLayout();
			this.m_tabCircuitInputData.SuspendLayout();
			this.m_tabCircuitInputHeatUpCoolDown.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_lcCircuitHeatUpCoolDown)).BeginInit();
			this.m_lcCircuitHeatUpCoolDown.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_lbProductList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindProcessFluid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecCoolDownFinalTemperature.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecCoolDownInitialTemperature.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecHeatUpFinalTemperature.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecHeatUpInitialTemperature.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecDesiredTimeToTemp.Editor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgCircuitHeatUpCoolDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgHeatUpTemperatureRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeatUpInitialTemperature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeatUpFinalTemperature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgCoolDownTemperatureRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCoolDownInitialTemperature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCoolDownFinalTemperature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgProductList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProductList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProductListButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_esiProductList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgDesiredTimeToTemp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciDesiredTimeToTemp)).BeginInit();
			this.SuspendLayout();
			// 
			// m_txtCircuitName
			// 
			this.m_txtCircuitName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "CircuitName", true));
			resources.ApplyResources(this.m_txtCircuitName, "m_txtCircuitName");
			this.m_txtCircuitName.Name = "m_txtCircuitName";
			this.m_txtCircuitName.StyleController = this.m_lcCircuitInputData;
			// 
			// m_bindCircuit
			// 
			this.m_bindCircuit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Circuit);
			// 
			// m_lcCircuitInputData
			// 
			this.m_lcCircuitInputData.AllowCustomization = false;
			this.m_lcCircuitInputData.BackColor = System.Drawing.SystemColors.Control;
			this.m_lcCircuitInputData.Controls.Add(this.m_utecPipeTraceRatio);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecTraceRatioPerHeaterSet);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecNumberOfHeaterSets);
			this.m_lcCircuitInputData.Controls.Add(this.m_chkUserTraceRatio);
			this.m_lcCircuitInputData.Controls.Add(this.m_cbForceTESHLeads);
			this.m_lcCircuitInputData.Controls.Add(this.m_rgChannelLocationUserSelected);
			this.m_lcCircuitInputData.Controls.Add(this.m_lueInstallationMethod);
			this.m_lcCircuitInputData.Controls.Add(this.m_chkUseSameHeaterForAllSegments);
			this.m_lcCircuitInputData.Controls.Add(this.m_lueHeaterFamily);
			this.m_lcCircuitInputData.Controls.Add(this.m_rgHeaterFamilyUserSelected);
			this.m_lcCircuitInputData.Controls.Add(this.m_rgHeaterIsParallel);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecWind);
			this.m_lcCircuitInputData.Controls.Add(this.m_lueChemicalExposure);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecTemperatureStartUpAmbient);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecTemperatureMaxAmbient);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecTemperatureMinAmbient);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecTemperatureMaxProduct);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecTemperatureIntermittentExposure);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecTemperatureMaxExposure);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecMaintenanceTemperatures);
			this.m_lcCircuitInputData.Controls.Add(this.m_ctlAreaClassification);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecExtraWireFieldFactor);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecControlLimitedSetpoint);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecAmbientSensingSetpoint);
			this.m_lcCircuitInputData.Controls.Add(this.m_lueTemperatureSensingSegment);
			this.m_lcCircuitInputData.Controls.Add(this.m_lueTemperatureControlType);
			this.m_lcCircuitInputData.Controls.Add(this.m_chkAllowSpiraling);
			this.m_lcCircuitInputData.Controls.Add(this.m_lueAnalysisType);
			this.m_lcCircuitInputData.Controls.Add(this.m_txtCircuitExternalReferenceNumber);
			this.m_lcCircuitInputData.Controls.Add(this.m_rgBreakerSettings);
			this.m_lcCircuitInputData.Controls.Add(this.m_txtCircuitName);
			this.m_lcCircuitInputData.Controls.Add(this.m_txtCustomerCircuitNumber);
			this.m_lcCircuitInputData.Controls.Add(this.m_lueCircuitConfiguration);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecVoltage);
			this.m_lcCircuitInputData.Controls.Add(this.m_lueCircuitBreakerType);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecHeaterVoltage);
			this.m_lcCircuitInputData.Controls.Add(this.m_utecCircuitBreakerSize);
			resources.ApplyResources(this.m_lcCircuitInputData, "m_lcCircuitInputData");
			this.m_lcCircuitInputData.Name = "m_lcCircuitInputData";
			this.m_lcCircuitInputData.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(539, 35, 1171, 1059);
			this.m_lcCircuitInputData.OptionsFocus.MoveFocusDirection = DevExpress.XtraLayout.MoveFocusDirection.DownThenAcross;
			this.m_lcCircuitInputData.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
			this.m_lcCircuitInputData.Root = this.m_lcgCircuitInputData;
			// 
			// m_utecPipeTraceRatio
			// 
			resources.ApplyResources(this.m_utecPipeTraceRatio, "m_utecPipeTraceRatio");
			this.m_utecPipeTraceRatio.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
			this.m_utecPipeTraceRatio.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "PipeTraceRatio", true));
			this.m_utecPipeTraceRatio.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
			this.m_utecPipeTraceRatio.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
			this.m_utecPipeTraceRatio.Editor.Name = "m_Editor";
			this.m_utecPipeTraceRatio.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecPipeTraceRatio.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecPipeTraceRatio.Editor.Properties.DisplayFormat.FormatString = "d";
			this.m_utecPipeTraceRatio.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecPipeTraceRatio.Editor.Properties.EditFormat.FormatString = "d";
			this.m_utecPipeTraceRatio.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecPipeTraceRatio.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
			this.m_utecPipeTraceRatio.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType")));
			this.m_utecPipeTraceRatio.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecPipeTraceRatio.Editor.Properties.ReadOnly = true;
			this.m_utecPipeTraceRatio.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size")));
			this.m_utecPipeTraceRatio.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
			this.m_utecPipeTraceRatio.Name = "m_utecPipeTraceRatio";
			this.m_utecPipeTraceRatio.OverrideUnitSpecification = false;
			this.m_utecPipeTraceRatio.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
			this.m_utecPipeTraceRatio.ReadOnly = true;
			this.m_utecPipeTraceRatio.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecPipeTraceRatio.UnitScale = Galvinia.Common.Base.Units.UnitScale.One;
			this.m_utecPipeTraceRatio.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecPipeTraceRatio.UnitSystemBinding = null;
			this.m_utecPipeTraceRatio.UnitType = Galvinia.Common.Base.Units.UnitType.PowerPerUnitLength;
			// 
			// m_bindConnection
			// 
			this.m_bindConnection.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Connection);
			// 
			// m_utecTraceRatioPerHeaterSet
			// 
			resources.ApplyResources(this.m_utecTraceRatioPerHeaterSet, "m_utecTraceRatioPerHeaterSet");
			this.m_utecTraceRatioPerHeaterSet.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindConnection, "UserSpecifiedTraceRatio", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecTraceRatioPerHeaterSet.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor1")));
			this.m_utecTraceRatioPerHeaterSet.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "TraceRatioPerHeaterSet", true));
			this.m_utecTraceRatioPerHeaterSet.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location1")));
			this.m_utecTraceRatioPerHeaterSet.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin1")));
			this.m_utecTraceRatioPerHeaterSet.Editor.Name = "m_Editor";
			this.m_utecTraceRatioPerHeaterSet.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecTraceRatioPerHeaterSet.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecTraceRatioPerHeaterSet.Editor.Properties.DisplayFormat.FormatString = "d";
			this.m_utecTraceRatioPerHeaterSet.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecTraceRatioPerHeaterSet.Editor.Properties.EditFormat.FormatString = "d";
			this.m_utecTraceRatioPerHeaterSet.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecTraceRatioPerHeaterSet.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask1");
			this.m_utecTraceRatioPerHeaterSet.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType1")));
			this.m_utecTraceRatioPerHeaterSet.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecTraceRatioPerHeaterSet.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size1")));
			this.m_utecTraceRatioPerHeaterSet.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex1")));
			this.m_utecTraceRatioPerHeaterSet.Name = "m_utecTraceRatioPerHeaterSet";
			this.m_utecTraceRatioPerHeaterSet.OverrideUnitSpecification = false;
			this.m_utecTraceRatioPerHeaterSet.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
			this.m_utecTraceRatioPerHeaterSet.ReadOnly = false;
			this.m_utecTraceRatioPerHeaterSet.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecTraceRatioPerHeaterSet.UnitScale = Galvinia.Common.Base.Units.UnitScale.One;
			this.m_utecTraceRatioPerHeaterSet.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecTraceRatioPerHeaterSet.UnitSystemBinding = null;
			this.m_utecTraceRatioPerHeaterSet.UnitType = Galvinia.Common.Base.Units.UnitType.PowerPerUnitLength;
			// 
			// m_utecNumberOfHeaterSets
			// 
			resources.ApplyResources(this.m_utecNumberOfHeaterSets, "m_utecNumberOfHeaterSets");
			this.m_utecNumberOfHeaterSets.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindConnection, "UserSpecifiedTraceRatio", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecNumberOfHeaterSets.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor2")));
			this.m_utecNumberOfHeaterSets.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "NumberOfHeaterSets", true));
			this.m_utecNumberOfHeaterSets.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location2")));
			this.m_utecNumberOfHeaterSets.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin2")));
			this.m_utecNumberOfHeaterSets.Editor.Name = "m_Editor";
			this.m_utecNumberOfHeaterSets.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecNumberOfHeaterSets.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecNumberOfHeaterSets.Editor.Properties.DisplayFormat.FormatString = "d";
			this.m_utecNumberOfHeaterSets.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecNumberOfHeaterSets.Editor.Properties.EditFormat.FormatString = "d";
			this.m_utecNumberOfHeaterSets.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecNumberOfHeaterSets.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask2");
			this.m_utecNumberOfHeaterSets.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType2")));
			this.m_utecNumberOfHeaterSets.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecNumberOfHeaterSets.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size2")));
			this.m_utecNumberOfHeaterSets.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex2")));
			this.m_utecNumberOfHeaterSets.Name = "m_utecNumberOfHeaterSets";
			this.m_utecNumberOfHeaterSets.OverrideUnitSpecification = false;
			this.m_utecNumberOfHeaterSets.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
			this.m_utecNumberOfHeaterSets.ReadOnly = false;
			this.m_utecNumberOfHeaterSets.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecNumberOfHeaterSets.UnitScale = Galvinia.Common.Base.Units.UnitScale.One;
			this.m_utecNumberOfHeaterSets.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecNumberOfHeaterSets.UnitSystemBinding = null;
			this.m_utecNumberOfHeaterSets.UnitType = Galvinia.Common.Base.Units.UnitType.PowerPerUnitLength;
			// 
			// m_chkUserTraceRatio
			// 
			this.m_chkUserTraceRatio.AutoSizeInLayoutControl = true;
			this.m_chkUserTraceRatio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "UserSpecifiedTraceRatio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.m_chkUserTraceRatio, "m_chkUserTraceRatio");
			this.m_chkUserTraceRatio.Name = "m_chkUserTraceRatio";
			this.m_chkUserTraceRatio.Properties.Caption = resources.GetString("m_chkUserTraceRatio.Properties.Caption");
			this.m_chkUserTraceRatio.StyleController = this.m_lcCircuitInputData;
			// 
			// m_cbForceTESHLeads
			// 
			this.m_cbForceTESHLeads.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "ForceTESHColdLeads", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.m_cbForceTESHLeads, "m_cbForceTESHLeads");
			this.m_cbForceTESHLeads.Name = "m_cbForceTESHLeads";
			this.m_cbForceTESHLeads.Properties.Caption = resources.GetString("m_cbForceTESHLeads.Properties.Caption");
			this.m_cbForceTESHLeads.StyleController = this.m_lcCircuitInputData;
			// 
			// m_rgChannelLocationUserSelected
			// 
			this.m_rgChannelLocationUserSelected.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "IsChannelAboveCenterline", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.m_rgChannelLocationUserSelected, "m_rgChannelLocationUserSelected");
			this.m_rgChannelLocationUserSelected.Name = "m_rgChannelLocationUserSelected";
			this.m_rgChannelLocationUserSelected.Properties.AllowFocused = false;
			this.m_rgChannelLocationUserSelected.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.m_rgChannelLocationUserSelected.Properties.Appearance.Options.UseBackColor = true;
			this.m_rgChannelLocationUserSelected.Properties.Columns = 1;
			this.m_rgChannelLocationUserSelected.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgChannelLocationUserSelected.Properties.Items"), resources.GetString("m_rgChannelLocationUserSelected.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgChannelLocationUserSelected.Properties.Items2"), resources.GetString("m_rgChannelLocationUserSelected.Properties.Items3"))});
			this.m_rgChannelLocationUserSelected.StyleController = this.m_lcCircuitInputData;
			// 
			// m_lueInstallationMethod
			// 
			this.m_lueInstallationMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "InstallationMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.m_lueInstallationMethod, "m_lueInstallationMethod");
			this.m_lueInstallationMethod.Name = "m_lueInstallationMethod";
			this.m_lueInstallationMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueInstallationMethod.Properties.Buttons"))))});
			this.m_lueInstallationMethod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueInstallationMethod.Properties.Columns"), resources.GetString("m_lueInstallationMethod.Properties.Columns1"), ((int)(resources.GetObject("m_lueInstallationMethod.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueInstallationMethod.Properties.Columns3"))), resources.GetString("m_lueInstallationMethod.Properties.Columns4"), ((bool)(resources.GetObject("m_lueInstallationMethod.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueInstallationMethod.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueInstallationMethod.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueInstallationMethod.Properties.Columns8"))))});
			this.m_lueInstallationMethod.Properties.DataSource = this.m_bindInstallationMethod;
			this.m_lueInstallationMethod.Properties.DisplayMember = "InstallationMethodName";
			this.m_lueInstallationMethod.StyleController = this.m_lcCircuitInputData;
			// 
			// m_bindInstallationMethod
			// 
			this.m_bindInstallationMethod.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.InstallationMethod);
			// 
			// m_chkUseSameHeaterForAllSegments
			// 
			this.m_chkUseSameHeaterForAllSegments.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "UseSameHeaterForAllSegments", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.m_chkUseSameHeaterForAllSegments, "m_chkUseSameHeaterForAllSegments");
			this.m_chkUseSameHeaterForAllSegments.Name = "m_chkUseSameHeaterForAllSegments";
			this.m_chkUseSameHeaterForAllSegments.Properties.Appearance.Options.UseTextOptions = true;
			this.m_chkUseSameHeaterForAllSegments.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.m_chkUseSameHeaterForAllSegments.Properties.Caption = resources.GetString("m_chkUseSameHeaterForAllSegments.Properties.Caption");
			this.m_chkUseSameHeaterForAllSegments.StyleController = this.m_lcCircuitInputData;
			// 
			// m_lueHeaterFamily
			// 
			this.m_lueHeaterFamily.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "CableFamily", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.m_lueHeaterFamily.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindConnection, "IsCableFamilyUserSelected", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			resources.ApplyResources(this.m_lueHeaterFamily, "m_lueHeaterFamily");
			this.m_lueHeaterFamily.Name = "m_lueHeaterFamily";
			this.m_lueHeaterFamily.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_lueHeaterFamily.Properties.Buttons"))))});
			this.m_lueHeaterFamily.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("m_lueHeaterFamily.Properties.Columns"), resources.GetString("m_lueHeaterFamily.Properties.Columns1"), ((int)(resources.GetObject("m_lueHeaterFamily.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("m_lueHeaterFamily.Properties.Columns3"))), resources.GetString("m_lueHeaterFamily.Properties.Columns4"), ((bool)(resources.GetObject("m_lueHeaterFamily.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_lueHeaterFamily.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("m_lueHeaterFamily.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_lueHeaterFamily.Properties.Columns8"))))});
			this.m_lueHeaterFamily.Properties.DataSource = this.m_bindCableFamily;
			this.m_lueHeaterFamily.Properties.DisplayMember = "CableFamilyName";
			this.m_lueHeaterFamily.StyleController = this.m_lcCircuitInputData;
			// 
			// m_bindCableFamily
			// 
			this.m_bindCableFamily.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CableFamily);
			// 
			// m_rgHeaterFamilyUserSelected
			// 
			this.m_rgHeaterFamilyUserSelected.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "IsCableFamilyUserSelected", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.m_rgHeaterFamilyUserSelected, "m_rgHeaterFamilyUserSelected");
			this.m_rgHeaterFamilyUserSelected.Name = "m_rgHeaterFamilyUserSelected";
			this.m_rgHeaterFamilyUserSelected.Properties.AllowFocused = false;
			this.m_rgHeaterFamilyUserSelected.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.m_rgHeaterFamilyUserSelected.Properties.Appearance.Options.UseBackColor = true;
			this.m_rgHeaterFamilyUserSelected.Properties.Appearance.Options.UseTextOptions = true;
			this.m_rgHeaterFamilyUserSelected.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.m_rgHeaterFamilyUserSelected.Properties.Columns = 1;
			this.m_rgHeaterFamilyUserSelected.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterFamilyUserSelected.Properties.Items"), resources.GetString("m_rgHeaterFamilyUserSelected.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterFamilyUserSelected.Properties.Items2"), resources.GetString("m_rgHeaterFamilyUserSelected.Properties.Items3"))});
			this.m_rgHeaterFamilyUserSelected.StyleController = this.m_lcCircuitInputData;
			// 
			// m_rgHeaterIsParallel
			// 
			this.m_rgHeaterIsParallel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "IsParallelHeater", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.m_rgHeaterIsParallel, "m_rgHeaterIsParallel");
			this.m_rgHeaterIsParallel.Name = "m_rgHeaterIsParallel";
			this.m_rgHeaterIsParallel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.m_rgHeaterIsParallel.Properties.Appearance.Options.UseBackColor = true;
			this.m_rgHeaterIsParallel.Properties.Columns = 1;
			this.m_rgHeaterIsParallel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterIsParallel.Properties.Items"), resources.GetString("m_rgHeaterIsParallel.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_rgHeaterIsParallel.Properties.Items2"), resources.GetString("m_rgHeaterIsParallel.Properties.Items3"))});
			this.m_rgHeaterIsParallel.StyleController = this.m_lcCircuitInputData;
			// 
			// m_utecWind
			// 
			resources.ApplyResources(this.m_utecWind, "m_utecWind");
			this.m_utecWind.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecWind.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor3")));
			this.m_utecWind.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "Wind", true));
			this.m_utecWind.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location3")));
			this.m_utecWind.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin3")));
			this.m_utecWind.Editor.Name = "m_Editor";
			this.m_utecWind.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecWind.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecWind.Editor.Properties.DisplayFormat.FormatString = "d";
			this.m_utecWind.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecWind.Editor.Properties.EditFormat.FormatString = "d";
			this.m_utecWind.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecWind.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask3");
			this.m_utecWind.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType3")));
			this.m_utecWind.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecWind.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size3")));
			this.m_utecWind.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex3")));
			this.m_utecWind.Name = "m_utecWind";
			this.m_utecWind.OverrideUnitSpecification = false;
			this.m_utecWind.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
			this.m_utecWind.ReadOnly = false;
			this.m_utecWind.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecWind.UnitScale = Galvinia.Common.Base.Units.UnitScale.One;
			this.m_utecWind.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
			this.m_utecWind.UnitSystemBinding = this.m_bindUnit;
			this.m_utecWind.UnitType = Galvinia.Common.Base.Units.UnitType.Speed;
			// 
			// m_bindUnit
			// 
			this.m_bindUnit.AllowNew = false;
			this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
			// 
			// m_lueChemicalExposure
			// 
			resources.ApplyResources(this.m_lueChemicalExposure, "m_lueChemicalExposure");
			this.m_lueChemicalExposure.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindConnection, "ChemicalExposure", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.m_lueChemicalExposure.Name = "m_lueChemicalExposure";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
