/*
 * Finishes the designer setup of the circuit input pane, mainly the heat-up/cool-down tab, whose
 * temperature and time editors bind to circuit properties and whose product list shows process
 * fluids.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.Base;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms.Layout;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Mask;
using Galvinia.Common.Base.Units;


namespace Galvinia.Client.Main.CircuitPanelControls
{
	/// <summary>
	/// Summary description for CircuitInputDataPane.
	/// </summary>
	public partial class CircuitInputDataPane : DomainHeatTraceUserControl
	{
        /// <summary>
        /// The closing EndInit and ResumeLayout calls must follow every property assignment,
        /// because the components apply deferred initialization and layout only then.
        /// </summary>
        private void InitializeComponentPart4()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitInputDataPane));
			//
			// m_lciInstallationMethod
			//
			this.m_lciInstallationMethod.Size = new System.Drawing.Size(185, 27);
			this.m_lciInstallationMethod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciInstallationMethod.TextSize = new System.Drawing.Size(0, 0);
			this.m_lciInstallationMethod.TextVisible = false;
			// 
			// m_lciChannelLocationMethod
			// 
			this.m_lciChannelLocationMethod.Control = this.m_rgChannelLocationUserSelected;
			this.m_lciChannelLocationMethod.Location = new System.Drawing.Point(0, 27);
			this.m_lciChannelLocationMethod.MaxSize = new System.Drawing.Size(0, 47);
			this.m_lciChannelLocationMethod.MinSize = new System.Drawing.Size(54, 47);
			this.m_lciChannelLocationMethod.Name = "m_lciChannelLocationMethod";
			this.m_lciChannelLocationMethod.Size = new System.Drawing.Size(185, 47);
			this.m_lciChannelLocationMethod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciChannelLocationMethod.TextSize = new System.Drawing.Size(0, 0);
			this.m_lciChannelLocationMethod.TextVisible = false;
			// 
			// m_lcgConnectionCableSettings
			// 
			this.m_lcgConnectionCableSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciForceTESHLeads});
			this.m_lcgConnectionCableSettings.Location = new System.Drawing.Point(0, 85);
			this.m_lcgConnectionCableSettings.Name = "m_lcgConnectionCableSettings";
			this.m_lcgConnectionCableSettings.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgConnectionCableSettings.Size = new System.Drawing.Size(185, 74);
			resources.ApplyResources(this.m_lcgConnectionCableSettings, "m_lcgConnectionCableSettings");
			this.m_lcgConnectionCableSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// m_lciForceTESHLeads
			// 
			this.m_lciForceTESHLeads.Control = this.m_cbForceTESHLeads;
			this.m_lciForceTESHLeads.Location = new System.Drawing.Point(0, 0);
			this.m_lciForceTESHLeads.MinSize = new System.Drawing.Size(136, 23);
			this.m_lciForceTESHLeads.Name = "m_lciForceTESHLeads";
			this.m_lciForceTESHLeads.Size = new System.Drawing.Size(161, 32);
			this.m_lciForceTESHLeads.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciForceTESHLeads.TextSize = new System.Drawing.Size(0, 0);
			this.m_lciForceTESHLeads.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 74);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(185, 11);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// m_lcgHeaterStyle
			// 
			this.m_lcgHeaterStyle.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciHeaterStyle,
            this.m_empFillingSpaceHeater});
			this.m_lcgHeaterStyle.Location = new System.Drawing.Point(0, 0);
			this.m_lcgHeaterStyle.Name = "m_lcgHeaterStyle";
			this.m_lcgHeaterStyle.OptionsItemText.TextToControlDistance = 4;
			this.m_lcgHeaterStyle.Size = new System.Drawing.Size(109, 201);
			resources.ApplyResources(this.m_lcgHeaterStyle, "m_lcgHeaterStyle");
			// 
			// m_lciHeaterStyle
			// 
			this.m_lciHeaterStyle.Control = this.m_rgHeaterIsParallel;
			this.m_lciHeaterStyle.Location = new System.Drawing.Point(0, 0);
			this.m_lciHeaterStyle.MaxSize = new System.Drawing.Size(0, 48);
			this.m_lciHeaterStyle.MinSize = new System.Drawing.Size(54, 48);
			this.m_lciHeaterStyle.Name = "m_lciHeaterStyle";
			this.m_lciHeaterStyle.Size = new System.Drawing.Size(85, 48);
			this.m_lciHeaterStyle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciHeaterStyle.TextSize = new System.Drawing.Size(0, 0);
			this.m_lciHeaterStyle.TextVisible = false;
			// 
			// m_empFillingSpaceHeater
			// 
			this.m_empFillingSpaceHeater.AllowHotTrack = false;
			this.m_empFillingSpaceHeater.Location = new System.Drawing.Point(0, 48);
			this.m_empFillingSpaceHeater.Name = "m_empFillingSpaceHeater";
			this.m_empFillingSpaceHeater.Size = new System.Drawing.Size(85, 111);
			this.m_empFillingSpaceHeater.TextSize = new System.Drawing.Size(0, 0);
			// 
			// m_tcCircuitInputTabs
			// 
			this.m_tcCircuitInputTabs.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.m_tcCircuitInputTabs.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.m_tcCircuitInputTabs, "m_tcCircuitInputTabs");
			this.m_tcCircuitInputTabs.Name = "m_tcCircuitInputTabs";
			this.m_tcCircuitInputTabs.PreloadAllTabPages = false;
			this.m_tcCircuitInputTabs.SelectedTabPage = this.m_tabCircuitInputData;
			this.m_tcCircuitInputTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_tabCircuitInputData,
            this.m_tabCircuitInputHeatUpCoolDown});
			// 
			// m_tabCircuitInputData
			// 
			this.m_tabCircuitInputData.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
			this.m_tabCircuitInputData.Appearance.PageClient.Options.UseBackColor = true;
			this.m_tabCircuitInputData.Controls.Add(this.m_lcCircuitInputData);
			this.m_tabCircuitInputData.Name = "m_tabCircuitInputData";
			resources.ApplyResources(this.m_tabCircuitInputData, "m_tabCircuitInputData");
			// 
			// m_tabCircuitInputHeatUpCoolDown
			// 
			this.m_tabCircuitInputHeatUpCoolDown.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
			this.m_tabCircuitInputHeatUpCoolDown.Appearance.PageClient.Options.UseBackColor = true;
			this.m_tabCircuitInputHeatUpCoolDown.Controls.Add(this.m_lcCircuitHeatUpCoolDown);
			this.m_tabCircuitInputHeatUpCoolDown.Name = "m_tabCircuitInputHeatUpCoolDown";
			resources.ApplyResources(this.m_tabCircuitInputHeatUpCoolDown, "m_tabCircuitInputHeatUpCoolDown");
			// 
			// m_lcCircuitHeatUpCoolDown
			// 
			this.m_lcCircuitHeatUpCoolDown.AllowCustomization = false;
			this.m_lcCircuitHeatUpCoolDown.Controls.Add(this.m_btnProductList);
			this.m_lcCircuitHeatUpCoolDown.Controls.Add(this.m_lbProductList);
			this.m_lcCircuitHeatUpCoolDown.Controls.Add(this.m_utecCoolDownFinalTemperature);
			this.m_lcCircuitHeatUpCoolDown.Controls.Add(this.m_utecCoolDownInitialTemperature);
			this.m_lcCircuitHeatUpCoolDown.Controls.Add(this.m_utecHeatUpFinalTemperature);
			this.m_lcCircuitHeatUpCoolDown.Controls.Add(this.m_utecHeatUpInitialTemperature);
			this.m_lcCircuitHeatUpCoolDown.Controls.Add(this.m_utecDesiredTimeToTemp);
			resources.ApplyResources(this.m_lcCircuitHeatUpCoolDown, "m_lcCircuitHeatUpCoolDown");
			this.m_lcCircuitHeatUpCoolDown.Name = "m_lcCircuitHeatUpCoolDown";
			this.m_lcCircuitHeatUpCoolDown.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(244, 342, 965, 520);
			this.m_lcCircuitHeatUpCoolDown.OptionsFocus.MoveFocusDirection = DevExpress.XtraLayout.MoveFocusDirection.DownThenAcross;
			this.m_lcCircuitHeatUpCoolDown.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
			this.m_lcCircuitHeatUpCoolDown.Root = this.m_lcgCircuitHeatUpCoolDown;
			// 
			// m_btnProductList
			// 
			resources.ApplyResources(this.m_btnProductList, "m_btnProductList");
			this.m_btnProductList.Name = "m_btnProductList";
			this.m_btnProductList.StyleController = this.m_lcCircuitHeatUpCoolDown;
			this.m_btnProductList.Click += new System.EventHandler(this.m_btnProductList_Click);
			// 
			// m_lbProductList
			// 
			resources.ApplyResources(this.m_lbProductList, "m_lbProductList");
			this.m_lbProductList.Cursor = System.Windows.Forms.Cursors.Default;
			this.m_lbProductList.DataSource = this.m_bindProcessFluid;
			this.m_lbProductList.DisplayMember = "ProcessFluidName";
			this.m_lbProductList.Name = "m_lbProductList";
			this.m_lbProductList.StyleController = this.m_lcCircuitHeatUpCoolDown;
			this.m_lbProductList.SelectedValueChanged += new System.EventHandler(this.m_lbProductList_SelectedValueChanged);
			// 
			// m_bindProcessFluid
			// 
			this.m_bindProcessFluid.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ProcessFluid);
			// 
			// m_utecCoolDownFinalTemperature
			// 
			resources.ApplyResources(this.m_utecCoolDownFinalTemperature, "m_utecCoolDownFinalTemperature");
			this.m_utecCoolDownFinalTemperature.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecCoolDownFinalTemperature.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindCircuit, "CanSetCoolDownTemperatureRange", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecCoolDownFinalTemperature.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor17")));
			this.m_utecCoolDownFinalTemperature.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "CoolDownFinalTemp", true));
			this.m_utecCoolDownFinalTemperature.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location17")));
			this.m_utecCoolDownFinalTemperature.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin17")));
			this.m_utecCoolDownFinalTemperature.Editor.Name = "m_Editor";
			this.m_utecCoolDownFinalTemperature.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecCoolDownFinalTemperature.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecCoolDownFinalTemperature.Editor.Properties.DisplayFormat.FormatString = "d";
			this.m_utecCoolDownFinalTemperature.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecCoolDownFinalTemperature.Editor.Properties.EditFormat.FormatString = "d";
			this.m_utecCoolDownFinalTemperature.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecCoolDownFinalTemperature.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask17");
			this.m_utecCoolDownFinalTemperature.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType17")));
			this.m_utecCoolDownFinalTemperature.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecCoolDownFinalTemperature.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size17")));
			this.m_utecCoolDownFinalTemperature.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex17")));
			this.m_utecCoolDownFinalTemperature.Name = "m_utecCoolDownFinalTemperature";
			this.m_utecCoolDownFinalTemperature.OverrideUnitSpecification = false;
			this.m_utecCoolDownFinalTemperature.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
			this.m_utecCoolDownFinalTemperature.ReadOnly = false;
			this.m_utecCoolDownFinalTemperature.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecCoolDownFinalTemperature.UnitScale = Galvinia.Common.Base.Units.UnitScale.Normal;
			this.m_utecCoolDownFinalTemperature.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecCoolDownFinalTemperature.UnitSystemBinding = this.m_bindUnit;
			this.m_utecCoolDownFinalTemperature.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
			// 
			// m_utecCoolDownInitialTemperature
			// 
			resources.ApplyResources(this.m_utecCoolDownInitialTemperature, "m_utecCoolDownInitialTemperature");
			this.m_utecCoolDownInitialTemperature.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecCoolDownInitialTemperature.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindCircuit, "CanSetCoolDownTemperatureRange", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecCoolDownInitialTemperature.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor18")));
			this.m_utecCoolDownInitialTemperature.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "CoolDownInitialTemp", true));
			this.m_utecCoolDownInitialTemperature.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location18")));
			this.m_utecCoolDownInitialTemperature.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin18")));
			this.m_utecCoolDownInitialTemperature.Editor.Name = "m_Editor";
			this.m_utecCoolDownInitialTemperature.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecCoolDownInitialTemperature.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecCoolDownInitialTemperature.Editor.Properties.DisplayFormat.FormatString = "d";
			this.m_utecCoolDownInitialTemperature.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecCoolDownInitialTemperature.Editor.Properties.EditFormat.FormatString = "d";
			this.m_utecCoolDownInitialTemperature.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecCoolDownInitialTemperature.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask18");
			this.m_utecCoolDownInitialTemperature.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType18")));
			this.m_utecCoolDownInitialTemperature.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecCoolDownInitialTemperature.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size18")));
			this.m_utecCoolDownInitialTemperature.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex18")));
			this.m_utecCoolDownInitialTemperature.Name = "m_utecCoolDownInitialTemperature";
			this.m_utecCoolDownInitialTemperature.OverrideUnitSpecification = false;
			this.m_utecCoolDownInitialTemperature.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
			this.m_utecCoolDownInitialTemperature.ReadOnly = false;
			this.m_utecCoolDownInitialTemperature.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecCoolDownInitialTemperature.UnitScale = Galvinia.Common.Base.Units.UnitScale.Normal;
			this.m_utecCoolDownInitialTemperature.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecCoolDownInitialTemperature.UnitSystemBinding = this.m_bindUnit;
			this.m_utecCoolDownInitialTemperature.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
			// 
			// m_utecHeatUpFinalTemperature
			// 
			resources.ApplyResources(this.m_utecHeatUpFinalTemperature, "m_utecHeatUpFinalTemperature");
			this.m_utecHeatUpFinalTemperature.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecHeatUpFinalTemperature.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindCircuit, "CanSetHeatUpTemperatureRange", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecHeatUpFinalTemperature.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor19")));
			this.m_utecHeatUpFinalTemperature.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "HeatUpFinalTemp", true));
			this.m_utecHeatUpFinalTemperature.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location19")));
			this.m_utecHeatUpFinalTemperature.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin19")));
			this.m_utecHeatUpFinalTemperature.Editor.Name = "m_Editor";
			this.m_utecHeatUpFinalTemperature.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecHeatUpFinalTemperature.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecHeatUpFinalTemperature.Editor.Properties.DisplayFormat.FormatString = "d";
			this.m_utecHeatUpFinalTemperature.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecHeatUpFinalTemperature.Editor.Properties.EditFormat.FormatString = "d";
			this.m_utecHeatUpFinalTemperature.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecHeatUpFinalTemperature.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask19");
			this.m_utecHeatUpFinalTemperature.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType19")));
			this.m_utecHeatUpFinalTemperature.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecHeatUpFinalTemperature.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size19")));
			this.m_utecHeatUpFinalTemperature.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex19")));
			this.m_utecHeatUpFinalTemperature.Name = "m_utecHeatUpFinalTemperature";
			this.m_utecHeatUpFinalTemperature.OverrideUnitSpecification = false;
			this.m_utecHeatUpFinalTemperature.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
			this.m_utecHeatUpFinalTemperature.ReadOnly = false;
			this.m_utecHeatUpFinalTemperature.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecHeatUpFinalTemperature.UnitScale = Galvinia.Common.Base.Units.UnitScale.Normal;
			this.m_utecHeatUpFinalTemperature.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecHeatUpFinalTemperature.UnitSystemBinding = this.m_bindUnit;
			this.m_utecHeatUpFinalTemperature.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
			// 
			// m_utecHeatUpInitialTemperature
			// 
			resources.ApplyResources(this.m_utecHeatUpInitialTemperature, "m_utecHeatUpInitialTemperature");
			this.m_utecHeatUpInitialTemperature.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecHeatUpInitialTemperature.DataBindings.Add(new System.Windows.Forms.Binding("IsAvailable", this.m_bindCircuit, "CanSetHeatUpTemperatureRange", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.m_utecHeatUpInitialTemperature.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor20")));
			this.m_utecHeatUpInitialTemperature.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "HeatUpInitialTemp", true));
			this.m_utecHeatUpInitialTemperature.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location20")));
			this.m_utecHeatUpInitialTemperature.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin20")));
			this.m_utecHeatUpInitialTemperature.Editor.Name = "m_Editor";
			this.m_utecHeatUpInitialTemperature.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecHeatUpInitialTemperature.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecHeatUpInitialTemperature.Editor.Properties.DisplayFormat.FormatString = "d";
			this.m_utecHeatUpInitialTemperature.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecHeatUpInitialTemperature.Editor.Properties.EditFormat.FormatString = "d";
			this.m_utecHeatUpInitialTemperature.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecHeatUpInitialTemperature.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask20");
			this.m_utecHeatUpInitialTemperature.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType20")));
			this.m_utecHeatUpInitialTemperature.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecHeatUpInitialTemperature.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size20")));
			this.m_utecHeatUpInitialTemperature.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex20")));
			this.m_utecHeatUpInitialTemperature.Name = "m_utecHeatUpInitialTemperature";
			this.m_utecHeatUpInitialTemperature.OverrideUnitSpecification = false;
			this.m_utecHeatUpInitialTemperature.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Temperature;
			this.m_utecHeatUpInitialTemperature.ReadOnly = false;
			this.m_utecHeatUpInitialTemperature.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecHeatUpInitialTemperature.UnitScale = Galvinia.Common.Base.Units.UnitScale.Normal;
			this.m_utecHeatUpInitialTemperature.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecHeatUpInitialTemperature.UnitSystemBinding = this.m_bindUnit;
			this.m_utecHeatUpInitialTemperature.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
			// 
			// m_utecDesiredTimeToTemp
			// 
			resources.ApplyResources(this.m_utecDesiredTimeToTemp, "m_utecDesiredTimeToTemp");
			this.m_utecDesiredTimeToTemp.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindCircuit, "IsAnalysisTypeHeatUpOrCoolDown", true));
			this.m_utecDesiredTimeToTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor21")));
			this.m_utecDesiredTimeToTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindCircuit, "DesiredTimeToTemp", true));
			this.m_utecDesiredTimeToTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location21")));
			this.m_utecDesiredTimeToTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin21")));
			this.m_utecDesiredTimeToTemp.Editor.Name = "m_Editor";
			this.m_utecDesiredTimeToTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecDesiredTimeToTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecDesiredTimeToTemp.Editor.Properties.DisplayFormat.FormatString = "d";
			this.m_utecDesiredTimeToTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecDesiredTimeToTemp.Editor.Properties.EditFormat.FormatString = "d";
			this.m_utecDesiredTimeToTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecDesiredTimeToTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask21");
			this.m_utecDesiredTimeToTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType21")));
			this.m_utecDesiredTimeToTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecDesiredTimeToTemp.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size21")));
			this.m_utecDesiredTimeToTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex21")));
			this.m_utecDesiredTimeToTemp.Name = "m_utecDesiredTimeToTemp";
			this.m_utecDesiredTimeToTemp.OverrideUnitSpecification = false;
			this.m_utecDesiredTimeToTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Invariant;
			this.m_utecDesiredTimeToTemp.ReadOnly = false;
			this.m_utecDesiredTimeToTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
			this.m_utecDesiredTimeToTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.Normal;
			this.m_utecDesiredTimeToTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
			this.m_utecDesiredTimeToTemp.UnitSystemBinding = null;
			this.m_utecDesiredTimeToTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Time;
			// 
			// m_lcgCircuitHeatUpCoolDown
			// 
			resources.ApplyResources(this.m_lcgCircuitHeatUpCoolDown, "m_lcgCircuitHeatUpCoolDown");
			this.m_lcgCircuitHeatUpCoolDown.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.m_lcgCircuitHeatUpCoolDown.GroupBordersVisible = false;
			this.m_lcgCircuitHeatUpCoolDown.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgHeatUpTemperatureRange,
            this.m_lcgCoolDownTemperatureRange,
            this.m_lcgProductList,
            this.emptySpaceItem6,
            this.m_lcgDesiredTimeToTemp});
			this.m_lcgCircuitHeatUpCoolDown.Name = "Root";
			this.m_lcgCircuitHeatUpCoolDown.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgCircuitHeatUpCoolDown.Size = new System.Drawing.Size(875, 643);
			this.m_lcgCircuitHeatUpCoolDown.TextVisible = false;
			// 
			// m_lcgHeatUpTemperatureRange
			// 
			resources.ApplyResources(this.m_lcgHeatUpTemperatureRange, "m_lcgHeatUpTemperatureRange");
			this.m_lcgHeatUpTemperatureRange.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciHeatUpInitialTemperature,
            this.m_lciHeatUpFinalTemperature});
			this.m_lcgHeatUpTemperatureRange.Location = new System.Drawing.Point(0, 0);
			this.m_lcgHeatUpTemperatureRange.Name = "m_lcgHeatUpTemperatureRange";
			this.m_lcgHeatUpTemperatureRange.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgHeatUpTemperatureRange.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.m_lcgHeatUpTemperatureRange.Size = new System.Drawing.Size(409, 78);
			// 
			// m_lciHeatUpInitialTemperature
			// 
			this.m_lciHeatUpInitialTemperature.Control = this.m_utecHeatUpInitialTemperature;
			this.m_lciHeatUpInitialTemperature.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciHeatUpInitialTemperature, "m_lciHeatUpInitialTemperature");
			this.m_lciHeatUpInitialTemperature.FillControlToClientArea = false;
			this.m_lciHeatUpInitialTemperature.Location = new System.Drawing.Point(0, 0);
			this.m_lciHeatUpInitialTemperature.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciHeatUpInitialTemperature.MinSize = new System.Drawing.Size(256, 24);
			this.m_lciHeatUpInitialTemperature.Name = "m_lciHeatUpInitialTemperature";
			this.m_lciHeatUpInitialTemperature.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciHeatUpInitialTemperature.Size = new System.Drawing.Size(397, 24);
			this.m_lciHeatUpInitialTemperature.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciHeatUpInitialTemperature.TextSize = new System.Drawing.Size(124, 13);
			// 
			// m_lciHeatUpFinalTemperature
			// 
			this.m_lciHeatUpFinalTemperature.Control = this.m_utecHeatUpFinalTemperature;
			this.m_lciHeatUpFinalTemperature.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciHeatUpFinalTemperature, "m_lciHeatUpFinalTemperature");
			this.m_lciHeatUpFinalTemperature.FillControlToClientArea = false;
			this.m_lciHeatUpFinalTemperature.Location = new System.Drawing.Point(0, 24);
			this.m_lciHeatUpFinalTemperature.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciHeatUpFinalTemperature.MinSize = new System.Drawing.Size(256, 24);
			this.m_lciHeatUpFinalTemperature.Name = "m_lciHeatUpFinalTemperature";
			this.m_lciHeatUpFinalTemperature.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciHeatUpFinalTemperature.Size = new System.Drawing.Size(397, 24);
			this.m_lciHeatUpFinalTemperature.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciHeatUpFinalTemperature.TextSize = new System.Drawing.Size(124, 13);
			// 
			// m_lcgCoolDownTemperatureRange
			// 
			resources.ApplyResources(this.m_lcgCoolDownTemperatureRange, "m_lcgCoolDownTemperatureRange");
			this.m_lcgCoolDownTemperatureRange.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciCoolDownInitialTemperature,
            this.m_lciCoolDownFinalTemperature});
			this.m_lcgCoolDownTemperatureRange.Location = new System.Drawing.Point(409, 0);
			this.m_lcgCoolDownTemperatureRange.Name = "m_lcgCoolDownTemperatureRange";
			this.m_lcgCoolDownTemperatureRange.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgCoolDownTemperatureRange.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.m_lcgCoolDownTemperatureRange.Size = new System.Drawing.Size(446, 78);
			// 
			// m_lciCoolDownInitialTemperature
			// 
			this.m_lciCoolDownInitialTemperature.Control = this.m_utecCoolDownInitialTemperature;
			this.m_lciCoolDownInitialTemperature.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciCoolDownInitialTemperature, "m_lciCoolDownInitialTemperature");
			this.m_lciCoolDownInitialTemperature.FillControlToClientArea = false;
			this.m_lciCoolDownInitialTemperature.Location = new System.Drawing.Point(0, 0);
			this.m_lciCoolDownInitialTemperature.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciCoolDownInitialTemperature.MinSize = new System.Drawing.Size(268, 24);
			this.m_lciCoolDownInitialTemperature.Name = "m_lciCoolDownInitialTemperature";
			this.m_lciCoolDownInitialTemperature.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciCoolDownInitialTemperature.Size = new System.Drawing.Size(434, 24);
			this.m_lciCoolDownInitialTemperature.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciCoolDownInitialTemperature.TextSize = new System.Drawing.Size(124, 13);
			// 
			// m_lciCoolDownFinalTemperature
			// 
			this.m_lciCoolDownFinalTemperature.Control = this.m_utecCoolDownFinalTemperature;
			this.m_lciCoolDownFinalTemperature.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciCoolDownFinalTemperature, "m_lciCoolDownFinalTemperature");
			this.m_lciCoolDownFinalTemperature.FillControlToClientArea = false;
			this.m_lciCoolDownFinalTemperature.Location = new System.Drawing.Point(0, 24);
			this.m_lciCoolDownFinalTemperature.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciCoolDownFinalTemperature.MinSize = new System.Drawing.Size(268, 24);
			this.m_lciCoolDownFinalTemperature.Name = "m_lciCoolDownFinalTemperature";
			this.m_lciCoolDownFinalTemperature.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciCoolDownFinalTemperature.Size = new System.Drawing.Size(434, 24);
			this.m_lciCoolDownFinalTemperature.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciCoolDownFinalTemperature.TextSize = new System.Drawing.Size(124, 13);
			// 
			// m_lcgProductList
			// 
			resources.ApplyResources(this.m_lcgProductList, "m_lcgProductList");
			this.m_lcgProductList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciProductList,
            this.m_lciProductListButton,
            this.m_esiProductList});
			this.m_lcgProductList.Location = new System.Drawing.Point(0, 132);
			this.m_lcgProductList.Name = "m_lcgProductList";
			this.m_lcgProductList.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgProductList.Size = new System.Drawing.Size(855, 491);
			// 
			// m_lciProductList
			// 
			this.m_lciProductList.Control = this.m_lbProductList;
			this.m_lciProductList.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciProductList, "m_lciProductList");
			this.m_lciProductList.Location = new System.Drawing.Point(0, 0);
			this.m_lciProductList.MinSize = new System.Drawing.Size(60, 10);
			this.m_lciProductList.Name = "m_lciProductList";
			this.m_lciProductList.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciProductList.Size = new System.Drawing.Size(262, 449);
			this.m_lciProductList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciProductList.TextSize = new System.Drawing.Size(0, 0);
			this.m_lciProductList.TextVisible = false;
			// 
			// m_lciProductListButton
			// 
			this.m_lciProductListButton.Control = this.m_btnProductList;
			this.m_lciProductListButton.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciProductListButton, "m_lciProductListButton");
			this.m_lciProductListButton.FillControlToClientArea = false;
			this.m_lciProductListButton.Location = new System.Drawing.Point(262, 0);
			this.m_lciProductListButton.MaxSize = new System.Drawing.Size(33, 0);
			this.m_lciProductListButton.MinSize = new System.Drawing.Size(33, 34);
			this.m_lciProductListButton.Name = "m_lciProductListButton";
			this.m_lciProductListButton.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciProductListButton.Size = new System.Drawing.Size(33, 449);
			this.m_lciProductListButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciProductListButton.TextSize = new System.Drawing.Size(0, 0);
			this.m_lciProductListButton.TextVisible = false;
			// 
			// m_esiProductList
			// 
			this.m_esiProductList.AllowHotTrack = false;
			resources.ApplyResources(this.m_esiProductList, "m_esiProductList");
			this.m_esiProductList.Location = new System.Drawing.Point(295, 0);
			this.m_esiProductList.MinSize = new System.Drawing.Size(110, 30);
			this.m_esiProductList.Name = "m_esiProductList";
			this.m_esiProductList.Size = new System.Drawing.Size(536, 449);
			this.m_esiProductList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_esiProductList.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem6
			// 
			this.emptySpaceItem6.AllowHotTrack = false;
			this.emptySpaceItem6.Location = new System.Drawing.Point(408, 78);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.emptySpaceItem6.Size = new System.Drawing.Size(447, 54);
			this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			// 
			// m_lcgDesiredTimeToTemp
			// 
			resources.ApplyResources(this.m_lcgDesiredTimeToTemp, "m_lcgDesiredTimeToTemp");
			this.m_lcgDesiredTimeToTemp.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciDesiredTimeToTemp});
			this.m_lcgDesiredTimeToTemp.Location = new System.Drawing.Point(0, 78);
			this.m_lcgDesiredTimeToTemp.Name = "m_lcgDesiredTimeToTemp";
			this.m_lcgDesiredTimeToTemp.OptionsItemText.TextToControlDistance = 5;
			this.m_lcgDesiredTimeToTemp.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.m_lcgDesiredTimeToTemp.Size = new System.Drawing.Size(408, 54);
			// 
			// m_lciDesiredTimeToTemp
			// 
			this.m_lciDesiredTimeToTemp.Control = this.m_utecDesiredTimeToTemp;
			this.m_lciDesiredTimeToTemp.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			resources.ApplyResources(this.m_lciDesiredTimeToTemp, "m_lciDesiredTimeToTemp");
			this.m_lciDesiredTimeToTemp.Location = new System.Drawing.Point(0, 0);
			this.m_lciDesiredTimeToTemp.MaxSize = new System.Drawing.Size(0, 24);
			this.m_lciDesiredTimeToTemp.MinSize = new System.Drawing.Size(256, 24);
			this.m_lciDesiredTimeToTemp.Name = "m_lciDesiredTimeToTemp";
			this.m_lciDesiredTimeToTemp.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
			this.m_lciDesiredTimeToTemp.Size = new System.Drawing.Size(396, 24);
			this.m_lciDesiredTimeToTemp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.m_lciDesiredTimeToTemp.TextSize = new System.Drawing.Size(172, 13);
			// 
			// CircuitInputDataPane
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_tcCircuitInputTabs);
			this.Name = "CircuitInputDataPane";
			((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCircuit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcCircuitInputData)).EndInit();
			this.m_lcCircuitInputData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_utecPipeTraceRatio.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindConnection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTraceRatioPerHeaterSet.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecNumberOfHeaterSets.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_chkUserTraceRatio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_cbForceTESHLeads.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rgChannelLocationUserSelected.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueInstallationMethod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindInstallationMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_chkUseSameHeaterForAllSegments.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueHeaterFamily.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCableFamily)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterFamilyUserSelected.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rgHeaterIsParallel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecWind.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueChemicalExposure.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindChemicalExposure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureStartUpAmbient.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxAmbient.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMinAmbient.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxProduct.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureIntermittentExposure.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecTemperatureMaxExposure.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecMaintenanceTemperatures.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecExtraWireFieldFactor.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecControlLimitedSetpoint.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecAmbientSensingSetpoint.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueTemperatureSensingSegment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindSegment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueTemperatureControlType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindTemperatureControlType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_chkAllowSpiraling.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueAnalysisType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindAnalysisType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtCircuitExternalReferenceNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rgBreakerSettings.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_txtCustomerCircuitNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueCircuitConfiguration.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitConfiguration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecVoltage.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lueCircuitBreakerType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitBreakerType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecHeaterVoltage.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecCircuitBreakerSize.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgCircuitInputData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgElectrical)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitConfiguration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciVoltage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterVoltage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitBreakerSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitBreakerType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciBreakerSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgAllocationOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciExtraWireFieldFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAllowSpiraling)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgAnalysisType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAnalysisType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgTemperatureControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureControlType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureSensingSegment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAmbientSensingSetpoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciControlLimitedSetpoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCustomerCircuitNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitExternalReferenceNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_empFillingSpaceReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciUserTraceRatio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciNumberOfHeaterSets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTraceRatioPerHeaterSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciPipeTraceRatio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciAreaClassification)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgTemperatures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciMaintenanceTemperatures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgMaxExposureTemperature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgIntermittentExposureTemperature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgMaxProductTemperature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMinAmbient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureMaxAmbient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciTemperatureStartUpAmbient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgEnvironmental)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciChemicalExposure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciWind)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterFamilySelection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterFamilyUserSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterFamily)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciUseSameHeaterForAllSegments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgInstallationMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciInstallationMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciChannelLocationMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgConnectionCableSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciForceTESHLeads)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgHeaterStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeaterStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_empFillingSpaceHeater)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_tcCircuitInputTabs)).EndInit();
			this.m_tcCircuitInputTabs.ResumeLayout(false);
			this.m_tabCircuitInputData.ResumeLayout(false);
			this.m_tabCircuitInputHeatUpCoolDown.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_lcCircuitHeatUpCoolDown)).EndInit();
			this.m_lcCircuitHeatUpCoolDown.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_lbProductList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindProcessFluid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecCoolDownFinalTemperature.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecCoolDownInitialTemperature.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecHeatUpFinalTemperature.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecHeatUpInitialTemperature.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecDesiredTimeToTemp.Editor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgCircuitHeatUpCoolDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgHeatUpTemperatureRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeatUpInitialTemperature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciHeatUpFinalTemperature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgCoolDownTemperatureRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCoolDownInitialTemperature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciCoolDownFinalTemperature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgProductList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProductList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciProductListButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_esiProductList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lcgDesiredTimeToTemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_lciDesiredTimeToTemp)).EndInit();
			this.ResumeLayout(false);
		}    
	}
}
