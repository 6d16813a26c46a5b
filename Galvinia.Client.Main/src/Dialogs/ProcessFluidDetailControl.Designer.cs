namespace Galvinia.Client.Main.Dialogs
{
    partial class ProcessFluidDetailControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessFluidDetailControl));
            this.m_tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_txtDescription = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_bindProcessFluid = new System.Windows.Forms.BindingSource(this.components);
            this.m_txtProcessFluidName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lblReference = new DevExpress.XtraEditors.LabelControl();
            this.m_lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.m_lblDensity = new DevExpress.XtraEditors.LabelControl();
            this.m_lblHeatOfFusion = new DevExpress.XtraEditors.LabelControl();
            this.m_lblMaxTemp = new DevExpress.XtraEditors.LabelControl();
            this.m_utecDensity = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_bindUnit = new System.Windows.Forms.BindingSource(this.components);
            this.m_utecHeatOfFusion = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecMaxTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lblSpecificHeat = new DevExpress.XtraEditors.LabelControl();
            this.m_lblMeltingPoint = new DevExpress.XtraEditors.LabelControl();
            this.m_utecSpecificHeat = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecMeltingPoint = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lblHeatOfVaporiztion = new DevExpress.XtraEditors.LabelControl();
            this.m_lblBoilingPoint = new DevExpress.XtraEditors.LabelControl();
            this.m_utecHeatOfVaporization = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_utecBoilingPoint = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
            this.m_lblMeltingPointApplicable = new DevExpress.XtraEditors.LabelControl();
            this.m_lblBoilingPointApplicable = new DevExpress.XtraEditors.LabelControl();
            this.m_chkMeltingPoint = new DevExpress.XtraEditors.CheckEdit();
            this.m_chkBoilingPoint = new DevExpress.XtraEditors.CheckEdit();
            this.m_lblDisplayName = new DevExpress.XtraEditors.LabelControl();
            this.m_txtDisplayName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lblPromoted = new DevExpress.XtraEditors.LabelControl();
            this.m_chkPromoted = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_tlpLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProcessFluid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtProcessFluidName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecDensity.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecHeatOfFusion.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxTemp.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecSpecificHeat.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMeltingPoint.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecHeatOfVaporization.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecBoilingPoint.Editor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkMeltingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkBoilingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkPromoted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tlpLayout
            // 
            resources.ApplyResources(this.m_tlpLayout, "m_tlpLayout");
            this.m_tlpLayout.BackColor = System.Drawing.Color.Transparent;
            this.m_tlpLayout.Controls.Add(this.m_txtDescription, 1, 2);
            this.m_tlpLayout.Controls.Add(this.m_txtProcessFluidName, 1, 0);
            this.m_tlpLayout.Controls.Add(this.m_lblReference, 0, 0);
            this.m_tlpLayout.Controls.Add(this.m_lblDescription, 0, 2);
            this.m_tlpLayout.Controls.Add(this.m_lblDensity, 0, 4);
            this.m_tlpLayout.Controls.Add(this.m_lblHeatOfFusion, 0, 7);
            this.m_tlpLayout.Controls.Add(this.m_lblMaxTemp, 0, 11);
            this.m_tlpLayout.Controls.Add(this.m_utecDensity, 1, 4);
            this.m_tlpLayout.Controls.Add(this.m_utecHeatOfFusion, 1, 7);
            this.m_tlpLayout.Controls.Add(this.m_utecMaxTemp, 1, 11);
            this.m_tlpLayout.Controls.Add(this.m_lblSpecificHeat, 0, 3);
            this.m_tlpLayout.Controls.Add(this.m_lblMeltingPoint, 0, 6);
            this.m_tlpLayout.Controls.Add(this.m_utecSpecificHeat, 1, 3);
            this.m_tlpLayout.Controls.Add(this.m_utecMeltingPoint, 1, 6);
            this.m_tlpLayout.Controls.Add(this.m_lblHeatOfVaporiztion, 0, 10);
            this.m_tlpLayout.Controls.Add(this.m_lblBoilingPoint, 0, 9);
            this.m_tlpLayout.Controls.Add(this.m_utecHeatOfVaporization, 1, 10);
            this.m_tlpLayout.Controls.Add(this.m_utecBoilingPoint, 1, 9);
            this.m_tlpLayout.Controls.Add(this.m_lblMeltingPointApplicable, 0, 5);
            this.m_tlpLayout.Controls.Add(this.m_lblBoilingPointApplicable, 0, 8);
            this.m_tlpLayout.Controls.Add(this.m_chkMeltingPoint, 1, 5);
            this.m_tlpLayout.Controls.Add(this.m_chkBoilingPoint, 1, 8);
            this.m_tlpLayout.Controls.Add(this.m_lblDisplayName, 0, 1);
            this.m_tlpLayout.Controls.Add(this.m_txtDisplayName, 1, 1);
            this.m_tlpLayout.Controls.Add(this.m_lblPromoted, 0, 12);
            this.m_tlpLayout.Controls.Add(this.m_chkPromoted, 1, 12);
            this.m_tlpLayout.Name = "m_tlpLayout";
            // 
            // m_txtDescription
            // 
            resources.ApplyResources(this.m_txtDescription, "m_txtDescription");
            this.m_txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "Description", true));
            this.m_txtDescription.Name = "m_txtDescription";
            this.m_txtDescription.Properties.MaxLength = 100;
            // 
            // m_bindProcessFluid
            // 
            this.m_bindProcessFluid.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ProcessFluid);
            // 
            // m_txtProcessFluidName
            // 
            resources.ApplyResources(this.m_txtProcessFluidName, "m_txtProcessFluidName");
            this.m_txtProcessFluidName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "ProcessFluidName", true));
            this.m_txtProcessFluidName.Name = "m_txtProcessFluidName";
            this.m_txtProcessFluidName.Properties.MaxLength = 100;
            // 
            // m_lblReference
            // 
            resources.ApplyResources(this.m_lblReference, "m_lblReference");
            this.m_lblReference.Name = "m_lblReference";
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
            // m_lblHeatOfFusion
            // 
            resources.ApplyResources(this.m_lblHeatOfFusion, "m_lblHeatOfFusion");
            this.m_lblHeatOfFusion.Name = "m_lblHeatOfFusion";
            // 
            // m_lblMaxTemp
            // 
            resources.ApplyResources(this.m_lblMaxTemp, "m_lblMaxTemp");
            this.m_lblMaxTemp.Name = "m_lblMaxTemp";
            // 
            // m_utecDensity
            // 
            resources.ApplyResources(this.m_utecDensity, "m_utecDensity");
            this.m_utecDensity.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecDensity.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
            this.m_utecDensity.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "Density", true));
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
            this.m_utecDensity.UnitScale = Galvinia.Common.Base.Units.UnitScale.Standard;
            this.m_utecDensity.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecDensity.UnitSystemBinding = this.m_bindUnit;
            this.m_utecDensity.UnitType = Galvinia.Common.Base.Units.UnitType.Density;
            // 
            // m_bindUnit
            // 
            this.m_bindUnit.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Unit);
            // 
            // m_utecHeatOfFusion
            // 
            resources.ApplyResources(this.m_utecHeatOfFusion, "m_utecHeatOfFusion");
            this.m_utecHeatOfFusion.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecHeatOfFusion.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor1")));
            this.m_utecHeatOfFusion.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "HeatOfFusion", true));
            this.m_utecHeatOfFusion.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location1")));
            this.m_utecHeatOfFusion.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin1")));
            this.m_utecHeatOfFusion.Editor.Name = "m_Editor";
            this.m_utecHeatOfFusion.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecHeatOfFusion.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecHeatOfFusion.Editor.Properties.DisplayFormat.FormatString = "f4";
            this.m_utecHeatOfFusion.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecHeatOfFusion.Editor.Properties.EditFormat.FormatString = "f4";
            this.m_utecHeatOfFusion.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecHeatOfFusion.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask1");
            this.m_utecHeatOfFusion.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType1")));
            this.m_utecHeatOfFusion.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecHeatOfFusion.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex1")));
            this.m_utecHeatOfFusion.Name = "m_utecHeatOfFusion";
            this.m_utecHeatOfFusion.OverrideUnitSpecification = false;
            this.m_utecHeatOfFusion.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecHeatOfFusion.ReadOnly = false;
            this.m_utecHeatOfFusion.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecHeatOfFusion.UnitScale = Galvinia.Common.Base.Units.UnitScale.Standard;
            this.m_utecHeatOfFusion.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecHeatOfFusion.UnitSystemBinding = this.m_bindUnit;
            this.m_utecHeatOfFusion.UnitType = Galvinia.Common.Base.Units.UnitType.LatentHeat;
            // 
            // m_utecMaxTemp
            // 
            resources.ApplyResources(this.m_utecMaxTemp, "m_utecMaxTemp");
            this.m_utecMaxTemp.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMaxTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor2")));
            this.m_utecMaxTemp.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "MaxTemp", true));
            this.m_utecMaxTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location2")));
            this.m_utecMaxTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin2")));
            this.m_utecMaxTemp.Editor.Name = "m_Editor";
            this.m_utecMaxTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecMaxTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMaxTemp.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecMaxTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaxTemp.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecMaxTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMaxTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask2");
            this.m_utecMaxTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType2")));
            this.m_utecMaxTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecMaxTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex2")));
            this.m_utecMaxTemp.Name = "m_utecMaxTemp";
            this.m_utecMaxTemp.OverrideUnitSpecification = false;
            this.m_utecMaxTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Pipe;
            this.m_utecMaxTemp.ReadOnly = false;
            this.m_utecMaxTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecMaxTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.Standard;
            this.m_utecMaxTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecMaxTemp.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMaxTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_lblSpecificHeat
            // 
            resources.ApplyResources(this.m_lblSpecificHeat, "m_lblSpecificHeat");
            this.m_lblSpecificHeat.Name = "m_lblSpecificHeat";
            // 
            // m_lblMeltingPoint
            // 
            resources.ApplyResources(this.m_lblMeltingPoint, "m_lblMeltingPoint");
            this.m_lblMeltingPoint.Name = "m_lblMeltingPoint";
            // 
            // m_utecSpecificHeat
            // 
            resources.ApplyResources(this.m_utecSpecificHeat, "m_utecSpecificHeat");
            this.m_utecSpecificHeat.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecSpecificHeat.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor3")));
            this.m_utecSpecificHeat.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "SpecificHeat", true));
            this.m_utecSpecificHeat.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location3")));
            this.m_utecSpecificHeat.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin3")));
            this.m_utecSpecificHeat.Editor.Name = "m_Editor";
            this.m_utecSpecificHeat.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecSpecificHeat.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecSpecificHeat.Editor.Properties.DisplayFormat.FormatString = "f4";
            this.m_utecSpecificHeat.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecSpecificHeat.Editor.Properties.EditFormat.FormatString = "f4";
            this.m_utecSpecificHeat.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecSpecificHeat.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask3");
            this.m_utecSpecificHeat.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType3")));
            this.m_utecSpecificHeat.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecSpecificHeat.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex3")));
            this.m_utecSpecificHeat.Name = "m_utecSpecificHeat";
            this.m_utecSpecificHeat.OverrideUnitSpecification = false;
            this.m_utecSpecificHeat.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecSpecificHeat.ReadOnly = false;
            this.m_utecSpecificHeat.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecSpecificHeat.UnitScale = Galvinia.Common.Base.Units.UnitScale.Standard;
            this.m_utecSpecificHeat.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecSpecificHeat.UnitSystemBinding = this.m_bindUnit;
            this.m_utecSpecificHeat.UnitType = Galvinia.Common.Base.Units.UnitType.SpecificHeat;
            // 
            // m_utecMeltingPoint
            // 
            resources.ApplyResources(this.m_utecMeltingPoint, "m_utecMeltingPoint");
            this.m_utecMeltingPoint.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecMeltingPoint.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor4")));
            this.m_utecMeltingPoint.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "MeltingPoint", true));
            this.m_utecMeltingPoint.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location4")));
            this.m_utecMeltingPoint.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin4")));
            this.m_utecMeltingPoint.Editor.Name = "m_Editor";
            this.m_utecMeltingPoint.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecMeltingPoint.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecMeltingPoint.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecMeltingPoint.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMeltingPoint.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecMeltingPoint.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecMeltingPoint.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask4");
            this.m_utecMeltingPoint.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType4")));
            this.m_utecMeltingPoint.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecMeltingPoint.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex4")));
            this.m_utecMeltingPoint.Name = "m_utecMeltingPoint";
            this.m_utecMeltingPoint.OverrideUnitSpecification = false;
            this.m_utecMeltingPoint.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Pipe;
            this.m_utecMeltingPoint.ReadOnly = false;
            this.m_utecMeltingPoint.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecMeltingPoint.UnitScale = Galvinia.Common.Base.Units.UnitScale.Standard;
            this.m_utecMeltingPoint.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecMeltingPoint.UnitSystemBinding = this.m_bindUnit;
            this.m_utecMeltingPoint.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_lblHeatOfVaporiztion
            // 
            resources.ApplyResources(this.m_lblHeatOfVaporiztion, "m_lblHeatOfVaporiztion");
            this.m_lblHeatOfVaporiztion.Name = "m_lblHeatOfVaporiztion";
            // 
            // m_lblBoilingPoint
            // 
            resources.ApplyResources(this.m_lblBoilingPoint, "m_lblBoilingPoint");
            this.m_lblBoilingPoint.Name = "m_lblBoilingPoint";
            // 
            // m_utecHeatOfVaporization
            // 
            resources.ApplyResources(this.m_utecHeatOfVaporization, "m_utecHeatOfVaporization");
            this.m_utecHeatOfVaporization.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "GeneralUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecHeatOfVaporization.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor5")));
            this.m_utecHeatOfVaporization.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "HeatOfVaporization", true));
            this.m_utecHeatOfVaporization.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location5")));
            this.m_utecHeatOfVaporization.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin5")));
            this.m_utecHeatOfVaporization.Editor.Name = "m_Editor";
            this.m_utecHeatOfVaporization.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecHeatOfVaporization.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecHeatOfVaporization.Editor.Properties.DisplayFormat.FormatString = "f4";
            this.m_utecHeatOfVaporization.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecHeatOfVaporization.Editor.Properties.EditFormat.FormatString = "f4";
            this.m_utecHeatOfVaporization.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecHeatOfVaporization.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask5");
            this.m_utecHeatOfVaporization.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType5")));
            this.m_utecHeatOfVaporization.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecHeatOfVaporization.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex5")));
            this.m_utecHeatOfVaporization.Name = "m_utecHeatOfVaporization";
            this.m_utecHeatOfVaporization.OverrideUnitSpecification = false;
            this.m_utecHeatOfVaporization.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
            this.m_utecHeatOfVaporization.ReadOnly = false;
            this.m_utecHeatOfVaporization.UnitNumberType = Galvinia.Common.Base.Units.NumberType.DecimalVariable2;
            this.m_utecHeatOfVaporization.UnitScale = Galvinia.Common.Base.Units.UnitScale.Standard;
            this.m_utecHeatOfVaporization.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecHeatOfVaporization.UnitSystemBinding = this.m_bindUnit;
            this.m_utecHeatOfVaporization.UnitType = Galvinia.Common.Base.Units.UnitType.LatentHeat;
            // 
            // m_utecBoilingPoint
            // 
            resources.ApplyResources(this.m_utecBoilingPoint, "m_utecBoilingPoint");
            this.m_utecBoilingPoint.DataBindings.Add(new System.Windows.Forms.Binding("UnitSystem", this.m_bindUnit, "TemperatureUnitSystem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_utecBoilingPoint.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor6")));
            this.m_utecBoilingPoint.Editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "BoilingPoint", true));
            this.m_utecBoilingPoint.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location6")));
            this.m_utecBoilingPoint.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin6")));
            this.m_utecBoilingPoint.Editor.Name = "m_Editor";
            this.m_utecBoilingPoint.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecBoilingPoint.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_utecBoilingPoint.Editor.Properties.DisplayFormat.FormatString = "f2";
            this.m_utecBoilingPoint.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecBoilingPoint.Editor.Properties.EditFormat.FormatString = "f2";
            this.m_utecBoilingPoint.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_utecBoilingPoint.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask6");
            this.m_utecBoilingPoint.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType6")));
            this.m_utecBoilingPoint.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecBoilingPoint.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex6")));
            this.m_utecBoilingPoint.Name = "m_utecBoilingPoint";
            this.m_utecBoilingPoint.OverrideUnitSpecification = false;
            this.m_utecBoilingPoint.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.Pipe;
            this.m_utecBoilingPoint.ReadOnly = false;
            this.m_utecBoilingPoint.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal0;
            this.m_utecBoilingPoint.UnitScale = Galvinia.Common.Base.Units.UnitScale.Standard;
            this.m_utecBoilingPoint.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Metric;
            this.m_utecBoilingPoint.UnitSystemBinding = this.m_bindUnit;
            this.m_utecBoilingPoint.UnitType = Galvinia.Common.Base.Units.UnitType.Temperature;
            // 
            // m_lblMeltingPointApplicable
            // 
            resources.ApplyResources(this.m_lblMeltingPointApplicable, "m_lblMeltingPointApplicable");
            this.m_lblMeltingPointApplicable.Name = "m_lblMeltingPointApplicable";
            // 
            // m_lblBoilingPointApplicable
            // 
            resources.ApplyResources(this.m_lblBoilingPointApplicable, "m_lblBoilingPointApplicable");
            this.m_lblBoilingPointApplicable.Name = "m_lblBoilingPointApplicable";
            // 
            // m_chkMeltingPoint
            // 
            this.m_chkMeltingPoint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "IsMeltingPointApplicable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_chkMeltingPoint, "m_chkMeltingPoint");
            this.m_chkMeltingPoint.Name = "m_chkMeltingPoint";
            this.m_chkMeltingPoint.Properties.Caption = resources.GetString("m_chkMeltingPoint.Properties.Caption");
            // 
            // m_chkBoilingPoint
            // 
            this.m_chkBoilingPoint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "IsBoilingPointApplicable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_chkBoilingPoint, "m_chkBoilingPoint");
            this.m_chkBoilingPoint.Name = "m_chkBoilingPoint";
            this.m_chkBoilingPoint.Properties.Caption = resources.GetString("m_chkBoilingPoint.Properties.Caption");
            // 
            // m_lblDisplayName
            // 
            resources.ApplyResources(this.m_lblDisplayName, "m_lblDisplayName");
            this.m_lblDisplayName.Name = "m_lblDisplayName";
            // 
            // m_txtDisplayName
            // 
            resources.ApplyResources(this.m_txtDisplayName, "m_txtDisplayName");
            this.m_txtDisplayName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "DisplayName", true));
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
            this.m_chkPromoted.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.m_bindProcessFluid, "Promoted", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.m_chkPromoted, "m_chkPromoted");
            this.m_chkPromoted.Name = "m_chkPromoted";
            this.m_chkPromoted.Properties.Caption = resources.GetString("m_chkPromoted.Properties.Caption");
            // 
            // ProcessFluidDetailControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tlpLayout);
            this.Name = "ProcessFluidDetailControl";
            this.m_tlpLayout.ResumeLayout(false);
            this.m_tlpLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProcessFluid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtProcessFluidName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecDensity.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecHeatOfFusion.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMaxTemp.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecSpecificHeat.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecMeltingPoint.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecHeatOfVaporization.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_utecBoilingPoint.Editor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkMeltingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkBoilingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtDisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkPromoted.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel m_tlpLayout;
        private DevExpress.XtraEditors.LabelControl m_lblReference;
        private DevExpress.XtraEditors.LabelControl m_lblDescription;
        private DevExpress.XtraEditors.LabelControl m_lblMeltingPoint;
        private DevExpress.XtraEditors.LabelControl m_lblDensity;
        private DevExpress.XtraEditors.LabelControl m_lblSpecificHeat;
        private DevExpress.XtraEditors.LabelControl m_lblHeatOfFusion;
        private DevExpress.XtraEditors.LabelControl m_lblHeatOfVaporiztion;
        private DevExpress.XtraEditors.LabelControl m_lblBoilingPoint;
        private DevExpress.XtraEditors.LabelControl m_lblMaxTemp;
        private CustomControls.CompuTraceTextEdit m_txtProcessFluidName;
        private CustomControls.CompuTraceTextEdit m_txtDescription;
        private CustomControls.UnitTextEditControl m_utecMeltingPoint;
        private System.Windows.Forms.BindingSource m_bindUnit;
        private CustomControls.UnitTextEditControl m_utecDensity;
        private CustomControls.UnitTextEditControl m_utecSpecificHeat;
        private CustomControls.UnitTextEditControl m_utecHeatOfFusion;
        private CustomControls.UnitTextEditControl m_utecHeatOfVaporization;
        private CustomControls.UnitTextEditControl m_utecBoilingPoint;
        private CustomControls.UnitTextEditControl m_utecMaxTemp;
        private System.Windows.Forms.BindingSource m_bindProcessFluid;
        private DevExpress.XtraEditors.LabelControl m_lblMeltingPointApplicable;
        private DevExpress.XtraEditors.LabelControl m_lblBoilingPointApplicable;
        private DevExpress.XtraEditors.CheckEdit m_chkMeltingPoint;
        private DevExpress.XtraEditors.CheckEdit m_chkBoilingPoint;
        private DevExpress.XtraEditors.LabelControl m_lblDisplayName;
        private CustomControls.CompuTraceTextEdit m_txtDisplayName;
        private DevExpress.XtraEditors.LabelControl m_lblPromoted;
        private CustomControls.CompuTraceCheckEdit m_chkPromoted;
    }
}
