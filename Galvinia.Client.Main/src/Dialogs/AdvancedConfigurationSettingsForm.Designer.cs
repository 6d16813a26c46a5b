namespace Galvinia.Client.Main.Dialogs
{
    partial class AdvancedConfigurationSettingsForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Galvinia.Client.Main.Dialogs.AdvancedConfigurationSettingsForm));
            this.tcAdvancedConfig = new Galvinia.Client.Main.CustomControls.CompuTraceTabControl();
            this.tabCustomBomTemplates = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.ctl_customBoMComponentUserControl = new Galvinia.Client.Main.CustomControls.CustomBoMComponentUserControl();
            this.tabProjectMiscDefaults = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.ctl_defaultComponentSelectionControl = new Galvinia.Client.Main.CustomControls.DefaultComponentSelectionControl();
            this.tabProjectCustomComponents = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.ctl_customComponentEditingControl = new Galvinia.Client.Main.CustomControls.CustomComponentEditingControl();
            this.tabProjectExtraReq = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.ctl_projectExtraRequirementsPane = new Galvinia.Client.Main.ProjectSetupControls.ProjectExtraRequirementsPane();
            this.tabProjectAvailableComp = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.ctl_availableComponentPane = new Galvinia.Client.Main.AvailableComponentSelectionControls.AvailableComponentPane();
            this.tabTagDefaults = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.ctl_tagDefinitionComponentControl = new Galvinia.Client.Main.TagDefinitionComponentControl.TagDefinitionComponentControl();
            this.tabCircuitRefDrawList = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.ctl_circuitReferenceDrawingImportList = new Galvinia.Client.Main.CustomControls.CircuitReferenceDrawingImportList();
            this.m_bindProject = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tcAdvancedConfig)).BeginInit();
            this.tcAdvancedConfig.SuspendLayout();
            this.tabCustomBomTemplates.SuspendLayout();
            this.tabProjectMiscDefaults.SuspendLayout();
            this.tabProjectCustomComponents.SuspendLayout();
            this.tabProjectExtraReq.SuspendLayout();
            this.tabProjectAvailableComp.SuspendLayout();
            this.tabTagDefaults.SuspendLayout();
            this.tabCircuitRefDrawList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).BeginInit();
            this.SuspendLayout();
            // 
            // tcAdvancedConfig
            // 
            this.tcAdvancedConfig.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tcAdvancedConfig.Appearance.Options.UseBackColor = true;
            this.tcAdvancedConfig.Location = new System.Drawing.Point(41, 30);
            this.tcAdvancedConfig.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tcAdvancedConfig.Name = "tcAdvancedConfig";
            this.tcAdvancedConfig.PreloadAllTabPages = false;
            this.tcAdvancedConfig.SelectedTabPage = this.tabCustomBomTemplates;
            this.tcAdvancedConfig.Size = new System.Drawing.Size(2436, 1314);
            this.tcAdvancedConfig.TabIndex = 0;
            this.tcAdvancedConfig.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCustomBomTemplates,
            this.tabProjectMiscDefaults,
            this.tabProjectCustomComponents,
            this.tabProjectExtraReq,
            this.tabProjectAvailableComp,
            this.tabTagDefaults,
            this.tabCircuitRefDrawList});
            // 
            // tabCustomBomTemplates
            // 
            resources.ApplyResources(this.tabCustomBomTemplates, "tabCustomBomTemplates");
            this.tabCustomBomTemplates.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tabCustomBomTemplates.Appearance.PageClient.Options.UseBackColor = true;
            this.tabCustomBomTemplates.Controls.Add(this.ctl_customBoMComponentUserControl);
            this.tabCustomBomTemplates.Name = "tabCustomBomTemplates";
            this.tabCustomBomTemplates.Size = new System.Drawing.Size(2424, 1261);
            // 
            // ctl_customBoMComponentUserControl
            // 
            this.ctl_customBoMComponentUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctl_customBoMComponentUserControl.Location = new System.Drawing.Point(8, 13);
            this.ctl_customBoMComponentUserControl.Margin = new System.Windows.Forms.Padding(6);
            this.ctl_customBoMComponentUserControl.Name = "ctl_customBoMComponentUserControl";
            this.ctl_customBoMComponentUserControl.Project = null;
            this.ctl_customBoMComponentUserControl.Size = new System.Drawing.Size(2254, 1179);
            this.ctl_customBoMComponentUserControl.TabIndex = 0;
            // 
            // tabProjectMiscDefaults
            // 
            resources.ApplyResources(this.tabProjectMiscDefaults, "tabProjectMiscDefaults");
            this.tabProjectMiscDefaults.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tabProjectMiscDefaults.Appearance.PageClient.Options.UseBackColor = true;
            this.tabProjectMiscDefaults.Controls.Add(this.ctl_defaultComponentSelectionControl);
            this.tabProjectMiscDefaults.Name = "tabProjectMiscDefaults";
            this.tabProjectMiscDefaults.Padding = new System.Windows.Forms.Padding(3);
            this.tabProjectMiscDefaults.Size = new System.Drawing.Size(2424, 1261);
            // 
            // ctl_defaultComponentSelectionControl
            // 
            this.ctl_defaultComponentSelectionControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctl_defaultComponentSelectionControl.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.ctl_defaultComponentSelectionControl.Appearance.Options.UseBackColor = true;
            this.ctl_defaultComponentSelectionControl.ErrorProvider = null;
            this.ctl_defaultComponentSelectionControl.Location = new System.Drawing.Point(6, 50);
            this.ctl_defaultComponentSelectionControl.Margin = new System.Windows.Forms.Padding(6);
            this.ctl_defaultComponentSelectionControl.Name = "ctl_defaultComponentSelectionControl";
            this.ctl_defaultComponentSelectionControl.Project = null;
            this.ctl_defaultComponentSelectionControl.Size = new System.Drawing.Size(2052, 962);
            this.ctl_defaultComponentSelectionControl.TabIndex = 0;
            // 
            // tabProjectCustomComponents
            // 
            resources.ApplyResources(this.tabProjectCustomComponents, "tabProjectCustomComponents");
            this.tabProjectCustomComponents.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tabProjectCustomComponents.Appearance.PageClient.Options.UseBackColor = true;
            this.tabProjectCustomComponents.Controls.Add(this.ctl_customComponentEditingControl);
            this.tabProjectCustomComponents.Name = "tabProjectCustomComponents";
            this.tabProjectCustomComponents.Size = new System.Drawing.Size(2424, 1261);
            // 
            // ctl_customComponentEditingControl
            // 
            this.ctl_customComponentEditingControl.AllselectedPartDataSource = null;
            this.ctl_customComponentEditingControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctl_customComponentEditingControl.catalogPartDataSource = null;
            this.ctl_customComponentEditingControl.Location = new System.Drawing.Point(6, 50);
            this.ctl_customComponentEditingControl.Margin = new System.Windows.Forms.Padding(6);
            this.ctl_customComponentEditingControl.Name = "ctl_customComponentEditingControl";
            this.ctl_customComponentEditingControl.Project = null;
            this.ctl_customComponentEditingControl.SelectableCatalogPart = null;
            this.ctl_customComponentEditingControl.selectedPartDataSource = null;
            this.ctl_customComponentEditingControl.Size = new System.Drawing.Size(1856, 998);
            this.ctl_customComponentEditingControl.TabIndex = 0;
            // 
            // tabProjectExtraReq
            // 
            resources.ApplyResources(this.tabProjectExtraReq, "tabProjectExtraReq");
            this.tabProjectExtraReq.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tabProjectExtraReq.Appearance.PageClient.Options.UseBackColor = true;
            this.tabProjectExtraReq.Controls.Add(this.ctl_projectExtraRequirementsPane);
            this.tabProjectExtraReq.Name = "tabProjectExtraReq";
            this.tabProjectExtraReq.Size = new System.Drawing.Size(2424, 1261);
            // 
            // ctl_projectExtraRequirementsPane
            // 
            this.ctl_projectExtraRequirementsPane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctl_projectExtraRequirementsPane.ErrorProvider = null;
            this.ctl_projectExtraRequirementsPane.Location = new System.Drawing.Point(6, 50);
            this.ctl_projectExtraRequirementsPane.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.ctl_projectExtraRequirementsPane.Name = "ctl_projectExtraRequirementsPane";
            this.ctl_projectExtraRequirementsPane.Project = null;
            this.ctl_projectExtraRequirementsPane.ReferenceDataStore = null;
            this.ctl_projectExtraRequirementsPane.Size = new System.Drawing.Size(2070, 1215);
            this.ctl_projectExtraRequirementsPane.TabIndex = 0;
            // 
            // tabProjectAvailableComp
            // 
            resources.ApplyResources(this.tabProjectAvailableComp, "tabProjectAvailableComp");
            this.tabProjectAvailableComp.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tabProjectAvailableComp.Appearance.PageClient.Options.UseBackColor = true;
            this.tabProjectAvailableComp.Controls.Add(this.ctl_availableComponentPane);
            this.tabProjectAvailableComp.Name = "tabProjectAvailableComp";
            this.tabProjectAvailableComp.Padding = new System.Windows.Forms.Padding(3);
            this.tabProjectAvailableComp.Size = new System.Drawing.Size(2424, 1261);
            // 
            // ctl_availableComponentPane
            // 
            this.ctl_availableComponentPane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctl_availableComponentPane.AutoScrollMargin = new System.Drawing.Size(0, 400);
            this.ctl_availableComponentPane.ErrorProvider = null;
            this.ctl_availableComponentPane.Location = new System.Drawing.Point(6, 50);
            this.ctl_availableComponentPane.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ctl_availableComponentPane.Name = "ctl_availableComponentPane";
            this.ctl_availableComponentPane.Project = null;
            this.ctl_availableComponentPane.Size = new System.Drawing.Size(2469, 1130);
            this.ctl_availableComponentPane.TabIndex = 0;
            // 
            // tabTagDefaults
            // 
            resources.ApplyResources(this.tabTagDefaults, "tabTagDefaults");
            this.tabTagDefaults.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tabTagDefaults.Appearance.PageClient.Options.UseBackColor = true;
            this.tabTagDefaults.Controls.Add(this.ctl_tagDefinitionComponentControl);
            this.tabTagDefaults.Name = "tabTagDefaults";
            this.tabTagDefaults.Size = new System.Drawing.Size(2424, 1261);
            // 
            // ctl_tagDefinitionComponentControl
            // 
            this.ctl_tagDefinitionComponentControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctl_tagDefinitionComponentControl.ErrorProvider = null;
            this.ctl_tagDefinitionComponentControl.Location = new System.Drawing.Point(12, 37);
            this.ctl_tagDefinitionComponentControl.Margin = new System.Windows.Forms.Padding(6);
            this.ctl_tagDefinitionComponentControl.Name = "ctl_tagDefinitionComponentControl";
            this.ctl_tagDefinitionComponentControl.Project = null;
            this.ctl_tagDefinitionComponentControl.SelectedTagVariable = null;
            this.ctl_tagDefinitionComponentControl.Size = new System.Drawing.Size(1788, 1119);
            this.ctl_tagDefinitionComponentControl.TabIndex = 0;
            // 
            // tabCircuitRefDrawList
            // 
            resources.ApplyResources(this.tabCircuitRefDrawList, "tabCircuitRefDrawList");
            this.tabCircuitRefDrawList.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.tabCircuitRefDrawList.Appearance.PageClient.Options.UseBackColor = true;
            this.tabCircuitRefDrawList.Controls.Add(this.ctl_circuitReferenceDrawingImportList);
            this.tabCircuitRefDrawList.Name = "tabCircuitRefDrawList";
            this.tabCircuitRefDrawList.Size = new System.Drawing.Size(2424, 1261);
            // 
            // ctl_circuitReferenceDrawingImportList
            // 
            this.ctl_circuitReferenceDrawingImportList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctl_circuitReferenceDrawingImportList.ErrorProvider = null;
            this.ctl_circuitReferenceDrawingImportList.Location = new System.Drawing.Point(6, 50);
            this.ctl_circuitReferenceDrawingImportList.Margin = new System.Windows.Forms.Padding(6);
            this.ctl_circuitReferenceDrawingImportList.Name = "ctl_circuitReferenceDrawingImportList";
            this.ctl_circuitReferenceDrawingImportList.Project = null;
            this.ctl_circuitReferenceDrawingImportList.Size = new System.Drawing.Size(2016, 1137);
            this.ctl_circuitReferenceDrawingImportList.TabIndex = 0;
            // 
            // AdvancedConfigurationSettingsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2490, 1357);
            this.Controls.Add(this.tcAdvancedConfig);
            this.Name = "AdvancedConfigurationSettingsForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Load += new System.EventHandler(this.AdvancedConfigurationSettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcAdvancedConfig)).EndInit();
            this.tcAdvancedConfig.ResumeLayout(false);
            this.tabCustomBomTemplates.ResumeLayout(false);
            this.tabProjectMiscDefaults.ResumeLayout(false);
            this.tabProjectCustomComponents.ResumeLayout(false);
            this.tabProjectExtraReq.ResumeLayout(false);
            this.tabProjectAvailableComp.ResumeLayout(false);
            this.tabTagDefaults.ResumeLayout(false);
            this.tabCircuitRefDrawList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Galvinia.Client.Main.CustomControls.CompuTraceTabControl tcAdvancedConfig;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage tabProjectMiscDefaults;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage tabProjectAvailableComp;
        private Galvinia.Client.Main.CustomControls.DefaultComponentSelectionControl ctl_defaultComponentSelectionControl;
        private Galvinia.Client.Main.AvailableComponentSelectionControls.AvailableComponentPane ctl_availableComponentPane;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage tabCustomBomTemplates;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage tabProjectExtraReq;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage tabProjectCustomComponents;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage tabTagDefaults;
        private Galvinia.Client.Main.CustomControls.CompuTraceTabPage tabCircuitRefDrawList;
        private Galvinia.Client.Main.CustomControls.CustomComponentEditingControl ctl_customComponentEditingControl;
        private Galvinia.Client.Main.TagDefinitionComponentControl.TagDefinitionComponentControl ctl_tagDefinitionComponentControl;
        private Galvinia.Client.Main.CustomControls.CircuitReferenceDrawingImportList ctl_circuitReferenceDrawingImportList;
        private Galvinia.Client.Main.ProjectSetupControls.ProjectExtraRequirementsPane ctl_projectExtraRequirementsPane;
        private System.Windows.Forms.BindingSource m_bindProject;
        private Galvinia.Client.Main.CustomControls.CustomBoMComponentUserControl ctl_customBoMComponentUserControl;
    }
}
