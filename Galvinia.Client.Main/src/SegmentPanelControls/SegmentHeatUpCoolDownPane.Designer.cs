namespace Galvinia.Client.Main.SegmentPanelControls
{
	partial class SegmentHeatUpCoolDownPane
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox m_heatUpCoolDownGraph;
		private DevExpress.XtraEditors.LabelControl m_lblMaxTimeToTemp;
		private Galvinia.Client.Main.CustomControls.UnitTextEditControl m_utecMaxTimeToTemp;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentHeatUpCoolDownPane));
			this.m_heatUpCoolDownGraph = new System.Windows.Forms.PictureBox();
			this.m_lblMaxTimeToTemp = new DevExpress.XtraEditors.LabelControl();
			this.m_utecMaxTimeToTemp = new Galvinia.Client.Main.CustomControls.UnitTextEditControl();
			((System.ComponentModel.ISupportInitialize)(this.m_heatUpCoolDownGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecMaxTimeToTemp.Editor.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// m_heatUpCoolDownGraph
			// 
			resources.ApplyResources(this.m_heatUpCoolDownGraph, "m_heatUpCoolDownGraph");
			this.m_heatUpCoolDownGraph.Name = "m_heatUpCoolDownGraph";
			this.m_heatUpCoolDownGraph.TabStop = false;
			// 
			// m_lblMaxTimeToTemp
			// 
			resources.ApplyResources(this.m_lblMaxTimeToTemp, "m_lblMaxTimeToTemp");
			this.m_lblMaxTimeToTemp.Name = "m_lblMaxTimeToTemp";
			// 
			// m_utecMaxTimeToTemp
			// 
			this.m_utecMaxTimeToTemp.Editor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resource.Anchor")));
			this.m_utecMaxTimeToTemp.Editor.EditValue = resources.GetObject("resource.EditValue");
			this.m_utecMaxTimeToTemp.Editor.Location = ((System.Drawing.Point)(resources.GetObject("resource.Location")));
			this.m_utecMaxTimeToTemp.Editor.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
			this.m_utecMaxTimeToTemp.Editor.Name = "m_Editor";
			this.m_utecMaxTimeToTemp.Editor.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
			this.m_utecMaxTimeToTemp.Editor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.m_utecMaxTimeToTemp.Editor.Properties.DisplayFormat.FormatString = "f2";
			this.m_utecMaxTimeToTemp.Editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecMaxTimeToTemp.Editor.Properties.EditFormat.FormatString = "f2";
			this.m_utecMaxTimeToTemp.Editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.m_utecMaxTimeToTemp.Editor.Properties.Mask.EditMask = resources.GetString("resource.EditMask");
			this.m_utecMaxTimeToTemp.Editor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("resource.MaskType")));
			this.m_utecMaxTimeToTemp.Editor.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
			this.m_utecMaxTimeToTemp.Editor.Properties.ReadOnly = true;
			this.m_utecMaxTimeToTemp.Editor.Size = ((System.Drawing.Size)(resources.GetObject("resource.Size")));
			this.m_utecMaxTimeToTemp.Editor.TabIndex = ((int)(resources.GetObject("resource.TabIndex")));
			resources.ApplyResources(this.m_utecMaxTimeToTemp, "m_utecMaxTimeToTemp");
			this.m_utecMaxTimeToTemp.Name = "m_utecMaxTimeToTemp";
			this.m_utecMaxTimeToTemp.OverrideUnitSpecification = false;
			this.m_utecMaxTimeToTemp.ProjectPreference = Galvinia.Common.Base.Units.ProjectPreferenceCategory.General;
			this.m_utecMaxTimeToTemp.ReadOnly = true;
			this.m_utecMaxTimeToTemp.UnitNumberType = Galvinia.Common.Base.Units.NumberType.Decimal1;
			this.m_utecMaxTimeToTemp.UnitScale = Galvinia.Common.Base.Units.UnitScale.None;
			this.m_utecMaxTimeToTemp.UnitSystem = Galvinia.Common.Base.Units.UnitSystem.Imperial;
			this.m_utecMaxTimeToTemp.UnitSystemBinding = null;
			this.m_utecMaxTimeToTemp.UnitType = Galvinia.Common.Base.Units.UnitType.Time;
			// 
			// SegmentHeatUpCoolDownPane
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_lblMaxTimeToTemp);
			this.Controls.Add(this.m_utecMaxTimeToTemp);
			this.Controls.Add(this.m_heatUpCoolDownGraph);
			this.Name = "SegmentHeatUpCoolDownPane";
			((System.ComponentModel.ISupportInitialize)(this.m_heatUpCoolDownGraph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_utecMaxTimeToTemp.Editor.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
