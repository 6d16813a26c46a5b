namespace Galvinia.Client.Main.AvailableComponentSelectionControls
{
    partial class AvailableComponentPane
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private AvailableComponentSelectionControl m_partPowerConnection;
        private AvailableComponentSelectionControl m_partSplice;
        private AvailableComponentSelectionControl m_partTee;
        private AvailableComponentSelectionControl m_partEndSeal;
        private System.Windows.Forms.BindingSource m_bindAvailableComponent;
        private AvailableComponentSelectionControl m_partController;
        private AvailableComponentSelectionControl m_partSensor;
        private AvailableComponentSelectionControl m_partTape;
        private AvailableComponentSelectionControl m_partBanding;
        private AvailableComponentSelectionControl m_partLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox m_tbAvailablePartWarning;
        private System.Windows.Forms.Button m_btnImport;
        private System.Windows.Forms.Button m_btnExport;
        private System.Windows.Forms.RadioButton rbSeries;
        private System.Windows.Forms.RadioButton rbParallel;
        private System.Windows.Forms.Panel rgPanel;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AvailableComponentPane));
            this.m_btnExport = new System.Windows.Forms.Button();
            this.m_btnImport = new System.Windows.Forms.Button();
            this.m_tbAvailablePartWarning = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_partPowerConnection = new AvailableComponentSelectionControl();
            this.m_partBanding = new AvailableComponentSelectionControl();
            this.m_partLabel = new AvailableComponentSelectionControl();
            this.m_partTape = new AvailableComponentSelectionControl();
            this.m_partSplice = new AvailableComponentSelectionControl();
            this.m_partTee = new AvailableComponentSelectionControl();
            this.m_partEndSeal = new AvailableComponentSelectionControl();
            this.m_partSensor = new AvailableComponentSelectionControl();
            this.m_partController = new AvailableComponentSelectionControl();
            this.m_bindAvailableComponent = new System.Windows.Forms.BindingSource(this.components);
            this.rbSeries = new System.Windows.Forms.RadioButton();
            this.rbParallel = new System.Windows.Forms.RadioButton();
            this.rgPanel = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindAvailableComponent)).BeginInit();
            this.rgPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btnExport
            // 
            resources.ApplyResources(this.m_btnExport, "m_btnExport");
            this.m_btnExport.Name = "m_btnExport";
            this.m_btnExport.UseVisualStyleBackColor = true;
            this.m_btnExport.Click += new System.EventHandler(this.m_btnExportXLS_Click);
            // 
            // m_btnImport
            // 
            resources.ApplyResources(this.m_btnImport, "m_btnImport");
            this.m_btnImport.Name = "m_btnImport";
            this.m_btnImport.UseVisualStyleBackColor = true;
            this.m_btnImport.Click += new System.EventHandler(this.m_btnImportXLS_Click);
            // 
            // m_tbAvailablePartWarning
            // 
            this.m_tbAvailablePartWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            resources.ApplyResources(this.m_tbAvailablePartWarning, "m_tbAvailablePartWarning");
            this.m_tbAvailablePartWarning.Name = "m_tbAvailablePartWarning";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.m_partPowerConnection);
            this.panel1.Controls.Add(this.m_partBanding);
            this.panel1.Controls.Add(this.m_partLabel);
            this.panel1.Controls.Add(this.m_partTape);
            this.panel1.Controls.Add(this.m_partSplice);
            this.panel1.Controls.Add(this.m_partTee);
            this.panel1.Controls.Add(this.m_partEndSeal);
            this.panel1.Controls.Add(this.m_partSensor);
            this.panel1.Controls.Add(this.m_partController);
            this.panel1.Name = "panel1";
            // 
            // m_partPowerConnection
            // 
            this.m_partPowerConnection.AvailableDataSource = null;
            this.m_partPowerConnection.ComponentFieldType = Galvinia.Common.Base.e_ComponentFieldType.PowerConnection;
            this.m_partPowerConnection.ComponentType = Galvinia.Common.Base.e_ComponentType.PowerConnection;
            this.m_partPowerConnection.ErrorProvider = null;
            this.m_partPowerConnection.IsParallel = false;
            resources.ApplyResources(this.m_partPowerConnection, "m_partPowerConnection");
            this.m_partPowerConnection.Name = "m_partPowerConnection";
            this.m_partPowerConnection.Project = null;
            this.m_partPowerConnection.SelectedDataSource = null;
            this.m_partPowerConnection.StaticDataSource = null;
            // 
            // m_partBanding
            // 
            this.m_partBanding.AvailableDataSource = null;
            this.m_partBanding.ComponentFieldType = Galvinia.Common.Base.e_ComponentFieldType.Banding;
            this.m_partBanding.ErrorProvider = null;
            this.m_partBanding.IsParallel = false;
            resources.ApplyResources(this.m_partBanding, "m_partBanding");
            this.m_partBanding.Name = "m_partBanding";
            this.m_partBanding.Project = null;
            this.m_partBanding.SelectedDataSource = null;
            this.m_partBanding.StaticDataSource = null;
            // 
            // m_partLabel
            // 
            this.m_partLabel.AvailableDataSource = null;
            this.m_partLabel.ComponentFieldType = Galvinia.Common.Base.e_ComponentFieldType.Label;
            this.m_partLabel.ErrorProvider = null;
            this.m_partLabel.IsParallel = false;
            resources.ApplyResources(this.m_partLabel, "m_partLabel");
            this.m_partLabel.Name = "m_partLabel";
            this.m_partLabel.Project = null;
            this.m_partLabel.SelectedDataSource = null;
            this.m_partLabel.StaticDataSource = null;
            // 
            // m_partTape
            // 
            this.m_partTape.AvailableDataSource = null;
            this.m_partTape.ComponentFieldType = Galvinia.Common.Base.e_ComponentFieldType.Tape;
            this.m_partTape.ErrorProvider = null;
            this.m_partTape.IsParallel = false;
            resources.ApplyResources(this.m_partTape, "m_partTape");
            this.m_partTape.Name = "m_partTape";
            this.m_partTape.Project = null;
            this.m_partTape.SelectedDataSource = null;
            this.m_partTape.StaticDataSource = null;
            // 
            // m_partSplice
            // 
            this.m_partSplice.AvailableDataSource = null;
            this.m_partSplice.ComponentFieldType = Galvinia.Common.Base.e_ComponentFieldType.Splice;
            this.m_partSplice.ComponentType = Galvinia.Common.Base.e_ComponentType.Splice;
            this.m_partSplice.ErrorProvider = null;
            this.m_partSplice.IsParallel = false;
            resources.ApplyResources(this.m_partSplice, "m_partSplice");
            this.m_partSplice.Name = "m_partSplice";
            this.m_partSplice.Project = null;
            this.m_partSplice.SelectedDataSource = null;
            this.m_partSplice.StaticDataSource = null;
            // 
            // m_partTee
            // 
            this.m_partTee.AvailableDataSource = null;
            this.m_partTee.ComponentFieldType = Galvinia.Common.Base.e_ComponentFieldType.Tee;
            this.m_partTee.ComponentType = Galvinia.Common.Base.e_ComponentType.Tee;
            this.m_partTee.ErrorProvider = null;
            this.m_partTee.IsParallel = false;
            resources.ApplyResources(this.m_partTee, "m_partTee");
            this.m_partTee.Name = "m_partTee";
            this.m_partTee.Project = null;
            this.m_partTee.SelectedDataSource = null;
            this.m_partTee.StaticDataSource = null;
            // 
            // m_partEndSeal
            // 
            this.m_partEndSeal.AvailableDataSource = null;
            this.m_partEndSeal.ComponentFieldType = Galvinia.Common.Base.e_ComponentFieldType.EndSeal;
            this.m_partEndSeal.ComponentType = Galvinia.Common.Base.e_ComponentType.EndSeal;
            this.m_partEndSeal.ErrorProvider = null;
            this.m_partEndSeal.IsParallel = false;
            resources.ApplyResources(this.m_partEndSeal, "m_partEndSeal");
            this.m_partEndSeal.Name = "m_partEndSeal";
            this.m_partEndSeal.Project = null;
            this.m_partEndSeal.SelectedDataSource = null;
            this.m_partEndSeal.StaticDataSource = null;
            // 
            // m_partSensor
            // 
            this.m_partSensor.AvailableDataSource = null;
            this.m_partSensor.ComponentFieldType = Galvinia.Common.Base.e_ComponentFieldType.Sensor;
            this.m_partSensor.ErrorProvider = null;
            this.m_partSensor.IsParallel = false;
            resources.ApplyResources(this.m_partSensor, "m_partSensor");
            this.m_partSensor.Name = "m_partSensor";
            this.m_partSensor.Project = null;
            this.m_partSensor.SelectedDataSource = null;
            this.m_partSensor.StaticDataSource = null;
            // 
            // m_partController
            // 
            this.m_partController.AvailableDataSource = null;
            this.m_partController.ComponentFieldType = Galvinia.Common.Base.e_ComponentFieldType.Controller;
            this.m_partController.ErrorProvider = null;
            this.m_partController.IsParallel = false;
            resources.ApplyResources(this.m_partController, "m_partController");
            this.m_partController.Name = "m_partController";
            this.m_partController.Project = null;
            this.m_partController.SelectedDataSource = null;
            this.m_partController.StaticDataSource = null;
            // 
            // m_bindAvailableComponent
            // 
            this.m_bindAvailableComponent.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.AvailableComponent);
            // 
            // rbSeries
            // 
            resources.ApplyResources(this.rbSeries, "rbSeries");
            this.rbSeries.Name = "rbSeries";
            this.rbSeries.UseVisualStyleBackColor = true;
            // 
            // rbParallel
            // 
            resources.ApplyResources(this.rbParallel, "rbParallel");
            this.rbParallel.Checked = true;
            this.rbParallel.Name = "rbParallel";
            this.rbParallel.TabStop = true;
            this.rbParallel.UseVisualStyleBackColor = true;
            this.rbParallel.CheckedChanged += new System.EventHandler(this.rbParallel_CheckedChanged);
            // 
            // rgPanel
            // 
            this.rgPanel.Controls.Add(this.rbParallel);
            this.rgPanel.Controls.Add(this.rbSeries);
            resources.ApplyResources(this.rgPanel, "rgPanel");
            this.rgPanel.Name = "rgPanel";
            // 
            // AvailableComponentPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rgPanel);
            this.Controls.Add(this.m_btnExport);
            this.Controls.Add(this.m_btnImport);
            this.Controls.Add(this.m_tbAvailablePartWarning);
            this.Controls.Add(this.panel1);
            this.Name = "AvailableComponentPane";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_bindAvailableComponent)).EndInit();
            this.rgPanel.ResumeLayout(false);
            this.rgPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
