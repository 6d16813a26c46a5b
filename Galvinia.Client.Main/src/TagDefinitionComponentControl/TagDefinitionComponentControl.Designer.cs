namespace Galvinia.Client.Main.TagDefinitionComponentControl
{
    partial class TagDefinitionComponentControl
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
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagDefinitionComponentControl));
	        this.m_xtDefaultComponents = new DevExpress.XtraEditors.XtraScrollableControl();
	        this.m_partAmbientJB = new CustomTagComponentControl();
	        this.m_partRTDCable = new CustomTagComponentControl();
	        this.m_partAmbientRTD = new CustomTagComponentControl();
	        this.m_partAmbientThermostat = new CustomTagComponentControl();
	        this.m_partIJBMarshallingBox = new CustomTagComponentControl();
	        this.m_partCircuitSwitch = new CustomTagComponentControl();
	        this.m_partThermostat = new CustomTagComponentControl();
	        this.m_partEHTCable = new CustomTagComponentControl();
	        this.m_partPowerCable = new CustomTagComponentControl();
	        this.m_partRTD = new CustomTagComponentControl();
	        this.m_partEndTermincationBox = new CustomTagComponentControl();
	        this.m_partSpliceJunction = new CustomTagComponentControl();
	        this.m_partPowerJunction = new CustomTagComponentControl();
	        this.m_partCustomerDrawing = new CustomTagComponentControl();
	        this.m_PartGalviniaDrawing = new CustomTagComponentControl();
	        this.label1 = new System.Windows.Forms.Label();
	        this.defaultsButton = new System.Windows.Forms.Button();
	        this.m_btnImport = new System.Windows.Forms.Button();
	        this.m_btnExport = new System.Windows.Forms.Button();
	        this.panel1 = new System.Windows.Forms.Panel();
	        this.panel1.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // m_xtDefaultComponents
	        // 
	        this.m_xtDefaultComponents.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("m_xtDefaultComponents.Appearance.BackColor")));
	        this.m_xtDefaultComponents.Appearance.Options.UseBackColor = true;
	        resources.ApplyResources(this.m_xtDefaultComponents, "m_xtDefaultComponents");
	        this.m_xtDefaultComponents.Name = "m_xtDefaultComponents";
	        // 
	        // m_partAmbientJB
	        // 
	        this.m_partAmbientJB.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.AmbientJB;
	        this.m_partAmbientJB.ErrorProvider = null;
	        this.m_partAmbientJB.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partAmbientJB, "m_partAmbientJB");
	        this.m_partAmbientJB.Name = "m_partAmbientJB";
	        this.m_partAmbientJB.Project = null;
	        this.m_partAmbientJB.ProjectDefaultTagName = null;
	        this.m_partAmbientJB.SelectedTagVariable = null;
	        this.m_partAmbientJB.TextBoxText = "";
	        // 
	        // m_partRTDCable
	        // 
	        this.m_partRTDCable.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.RTDCable;
	        this.m_partRTDCable.ErrorProvider = null;
	        this.m_partRTDCable.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partRTDCable, "m_partRTDCable");
	        this.m_partRTDCable.Name = "m_partRTDCable";
	        this.m_partRTDCable.Project = null;
	        this.m_partRTDCable.ProjectDefaultTagName = null;
	        this.m_partRTDCable.SelectedTagVariable = null;
	        this.m_partRTDCable.TextBoxText = "";
	        // 
	        // m_partAmbientRTD
	        // 
	        this.m_partAmbientRTD.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.AmbientRTD;
	        this.m_partAmbientRTD.ErrorProvider = null;
	        this.m_partAmbientRTD.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partAmbientRTD, "m_partAmbientRTD");
	        this.m_partAmbientRTD.Name = "m_partAmbientRTD";
	        this.m_partAmbientRTD.Project = null;
	        this.m_partAmbientRTD.ProjectDefaultTagName = null;
	        this.m_partAmbientRTD.SelectedTagVariable = null;
	        this.m_partAmbientRTD.TextBoxText = "";
	        // 
	        // m_partAmbientThermostat
	        // 
	        this.m_partAmbientThermostat.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.AmbientThermostat;
	        this.m_partAmbientThermostat.ErrorProvider = null;
	        this.m_partAmbientThermostat.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partAmbientThermostat, "m_partAmbientThermostat");
	        this.m_partAmbientThermostat.Name = "m_partAmbientThermostat";
	        this.m_partAmbientThermostat.Project = null;
	        this.m_partAmbientThermostat.ProjectDefaultTagName = null;
	        this.m_partAmbientThermostat.SelectedTagVariable = null;
	        this.m_partAmbientThermostat.TextBoxText = "";
	        // 
	        // m_partIJBMarshallingBox
	        // 
	        this.m_partIJBMarshallingBox.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.IJBMarshalingBox;
	        this.m_partIJBMarshallingBox.ErrorProvider = null;
	        this.m_partIJBMarshallingBox.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partIJBMarshallingBox, "m_partIJBMarshallingBox");
	        this.m_partIJBMarshallingBox.Name = "m_partIJBMarshallingBox";
	        this.m_partIJBMarshallingBox.Project = null;
	        this.m_partIJBMarshallingBox.ProjectDefaultTagName = null;
	        this.m_partIJBMarshallingBox.SelectedTagVariable = null;
	        this.m_partIJBMarshallingBox.TextBoxText = "";
	        // 
	        // m_partCircuitSwitch
	        // 
	        this.m_partCircuitSwitch.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.CircuitSwitch;
	        this.m_partCircuitSwitch.ErrorProvider = null;
	        this.m_partCircuitSwitch.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partCircuitSwitch, "m_partCircuitSwitch");
	        this.m_partCircuitSwitch.Name = "m_partCircuitSwitch";
	        this.m_partCircuitSwitch.Project = null;
	        this.m_partCircuitSwitch.ProjectDefaultTagName = null;
	        this.m_partCircuitSwitch.SelectedTagVariable = null;
	        this.m_partCircuitSwitch.TextBoxText = "";
	        // 
	        // m_partThermostat
	        // 
	        this.m_partThermostat.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.Thermostat;
	        this.m_partThermostat.ErrorProvider = null;
	        this.m_partThermostat.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partThermostat, "m_partThermostat");
	        this.m_partThermostat.Name = "m_partThermostat";
	        this.m_partThermostat.Project = null;
	        this.m_partThermostat.ProjectDefaultTagName = null;
	        this.m_partThermostat.SelectedTagVariable = null;
	        this.m_partThermostat.TextBoxText = "";
	        // 
	        // m_partEHTCable
	        // 
	        this.m_partEHTCable.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.EHTCable;
	        this.m_partEHTCable.ErrorProvider = null;
	        this.m_partEHTCable.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partEHTCable, "m_partEHTCable");
	        this.m_partEHTCable.Name = "m_partEHTCable";
	        this.m_partEHTCable.Project = null;
	        this.m_partEHTCable.ProjectDefaultTagName = null;
	        this.m_partEHTCable.SelectedTagVariable = null;
	        this.m_partEHTCable.TextBoxText = "";
	        // 
	        // m_partPowerCable
	        // 
	        this.m_partPowerCable.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.PowerCable;
	        this.m_partPowerCable.ErrorProvider = null;
	        this.m_partPowerCable.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partPowerCable, "m_partPowerCable");
	        this.m_partPowerCable.Name = "m_partPowerCable";
	        this.m_partPowerCable.Project = null;
	        this.m_partPowerCable.ProjectDefaultTagName = null;
	        this.m_partPowerCable.SelectedTagVariable = null;
	        this.m_partPowerCable.TextBoxText = "";
	        // 
	        // m_partRTD
	        // 
	        this.m_partRTD.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.RTD;
	        this.m_partRTD.ErrorProvider = null;
	        this.m_partRTD.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partRTD, "m_partRTD");
	        this.m_partRTD.Name = "m_partRTD";
	        this.m_partRTD.Project = null;
	        this.m_partRTD.ProjectDefaultTagName = null;
	        this.m_partRTD.SelectedTagVariable = null;
	        this.m_partRTD.TextBoxText = "";
	        // 
	        // m_partEndTermincationBox
	        // 
	        this.m_partEndTermincationBox.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.EndTerminationBox;
	        this.m_partEndTermincationBox.ErrorProvider = null;
	        this.m_partEndTermincationBox.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partEndTermincationBox, "m_partEndTermincationBox");
	        this.m_partEndTermincationBox.Name = "m_partEndTermincationBox";
	        this.m_partEndTermincationBox.Project = null;
	        this.m_partEndTermincationBox.ProjectDefaultTagName = null;
	        this.m_partEndTermincationBox.SelectedTagVariable = null;
	        this.m_partEndTermincationBox.TextBoxText = "";
	        // 
	        // m_partSpliceJunction
	        // 
	        this.m_partSpliceJunction.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.SpliceJunctionBox;
	        this.m_partSpliceJunction.ErrorProvider = null;
	        this.m_partSpliceJunction.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partSpliceJunction, "m_partSpliceJunction");
	        this.m_partSpliceJunction.Name = "m_partSpliceJunction";
	        this.m_partSpliceJunction.Project = null;
	        this.m_partSpliceJunction.ProjectDefaultTagName = null;
	        this.m_partSpliceJunction.SelectedTagVariable = null;
	        this.m_partSpliceJunction.TextBoxText = "";
	        // 
	        // m_partPowerJunction
	        // 
	        this.m_partPowerJunction.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.PowerJunctionBox;
	        this.m_partPowerJunction.ErrorProvider = null;
	        this.m_partPowerJunction.Layer = Galvinia.Common.Base.e_TagLayer.AmbientSource;
	        resources.ApplyResources(this.m_partPowerJunction, "m_partPowerJunction");
	        this.m_partPowerJunction.Name = "m_partPowerJunction";
	        this.m_partPowerJunction.Project = null;
	        this.m_partPowerJunction.ProjectDefaultTagName = null;
	        this.m_partPowerJunction.SelectedTagVariable = null;
	        this.m_partPowerJunction.TextBoxText = "";
	        // 
	        // m_partCustomerDrawing
	        // 
	        this.m_partCustomerDrawing.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.CustomerDrawing;
	        this.m_partCustomerDrawing.ErrorProvider = null;
	        this.m_partCustomerDrawing.Layer = Galvinia.Common.Base.e_TagLayer.ProjectControlDrawing;
	        resources.ApplyResources(this.m_partCustomerDrawing, "m_partCustomerDrawing");
	        this.m_partCustomerDrawing.Name = "m_partCustomerDrawing";
	        this.m_partCustomerDrawing.Project = null;
	        this.m_partCustomerDrawing.ProjectDefaultTagName = null;
	        this.m_partCustomerDrawing.SelectedTagVariable = null;
	        this.m_partCustomerDrawing.TextBoxText = "";
	        // 
	        // m_PartGalviniaDrawing
	        // 
	        this.m_PartGalviniaDrawing.DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.GalviniaDrawing;
	        this.m_PartGalviniaDrawing.ErrorProvider = null;
	        this.m_PartGalviniaDrawing.Layer = Galvinia.Common.Base.e_TagLayer.ProjectControlDrawing;
	        resources.ApplyResources(this.m_PartGalviniaDrawing, "m_PartGalviniaDrawing");
	        this.m_PartGalviniaDrawing.Name = "m_PartGalviniaDrawing";
	        this.m_PartGalviniaDrawing.Project = null;
	        this.m_PartGalviniaDrawing.ProjectDefaultTagName = null;
	        this.m_PartGalviniaDrawing.SelectedTagVariable = null;
	        this.m_PartGalviniaDrawing.TextBoxText = "";
	        // 
	        // label1
	        // 
	        this.label1.Name = "label1";
	        // 
	        // defaultsButton
	        // 
	        resources.ApplyResources(this.defaultsButton, "defaultsButton");
	        this.defaultsButton.Name = "defaultsButton";
	        this.defaultsButton.UseVisualStyleBackColor = true;
	        this.defaultsButton.Click += new System.EventHandler(this.defaultsButton_Click);
	        // 
	        // m_btnImport
	        // 
	        resources.ApplyResources(this.m_btnImport, "m_btnImport");
	        this.m_btnImport.Name = "m_btnImport";
	        this.m_btnImport.UseVisualStyleBackColor = true;
	        this.m_btnImport.Click += new System.EventHandler(this.m_btnImport_Click);
	        // 
	        // m_btnExport
	        // 
	        resources.ApplyResources(this.m_btnExport, "m_btnExport");
	        this.m_btnExport.Name = "m_btnExport";
	        this.m_btnExport.UseVisualStyleBackColor = true;
	        this.m_btnExport.Click += new System.EventHandler(this.m_btnExport_Click);
	        // 
	        // panel1
	        // 
	        resources.ApplyResources(this.panel1, "panel1");
	        this.panel1.Controls.Add(this.m_partAmbientJB);
	        this.panel1.Controls.Add(this.m_PartGalviniaDrawing);
	        this.panel1.Controls.Add(this.m_partAmbientRTD);
	        this.panel1.Controls.Add(this.m_partCustomerDrawing);
	        this.panel1.Controls.Add(this.m_partAmbientThermostat);
	        this.panel1.Controls.Add(this.m_partCircuitSwitch);
	        this.panel1.Controls.Add(this.m_partSpliceJunction);
	        this.panel1.Controls.Add(this.m_partIJBMarshallingBox);
	        this.panel1.Controls.Add(this.m_partPowerJunction);
	        this.panel1.Controls.Add(this.m_partRTDCable);
	        this.panel1.Controls.Add(this.m_partEndTermincationBox);
	        this.panel1.Controls.Add(this.m_partThermostat);
	        this.panel1.Controls.Add(this.m_partPowerCable);
	        this.panel1.Controls.Add(this.m_partEHTCable);
	        this.panel1.Controls.Add(this.m_partRTD);
	        this.panel1.Name = "panel1";
	        // 
	        // TagDefinitionComponentControl
	        // 
	        resources.ApplyResources(this, "$this");
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.Controls.Add(this.panel1);
	        this.Controls.Add(this.m_btnExport);
	        this.Controls.Add(this.m_btnImport);
	        this.Controls.Add(this.defaultsButton);
	        this.Controls.Add(this.label1);
	        this.Controls.Add(this.m_xtDefaultComponents);
	        this.Name = "TagDefinitionComponentControl";
	        this.panel1.ResumeLayout(false);
	        this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl m_xtDefaultComponents;
        private CustomTagComponentControl m_partRTDCable;
        private CustomTagComponentControl m_partAmbientRTD;
        private CustomTagComponentControl m_partAmbientThermostat;
        private CustomTagComponentControl m_partIJBMarshallingBox;
        private CustomTagComponentControl m_partCircuitSwitch;
        private CustomTagComponentControl m_partThermostat;
        private CustomTagComponentControl m_partEHTCable;
        private CustomTagComponentControl m_partPowerCable;
        private CustomTagComponentControl m_partRTD;
        private CustomTagComponentControl m_partEndTermincationBox;
        private CustomTagComponentControl m_partSpliceJunction;
        private CustomTagComponentControl m_partPowerJunction;
        private CustomTagComponentControl m_partCustomerDrawing;
        private CustomTagComponentControl m_PartGalviniaDrawing;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button defaultsButton;
        private System.Windows.Forms.Button m_btnImport;
        private System.Windows.Forms.Button m_btnExport;
        private CustomTagComponentControl m_partAmbientJB;
        private System.Windows.Forms.Panel panel1;

    }
}
