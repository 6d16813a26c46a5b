namespace Galvinia.TraceNetSync.Panel
{
    public partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.importImagesToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.designerViewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.hardwareViewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.networkingViewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.workbookView1 = new MindFusion.Spreadsheet.WorkbookView();
            this.workbook1 = new MindFusion.Spreadsheet.Workbook();
            this.controllerTypeTitleLabel = new System.Windows.Forms.Label();
            this.panelNameLabel = new System.Windows.Forms.Label();
            this.controllerTypeLabel = new System.Windows.Forms.Label();
            this.communicationsGroup = new System.Windows.Forms.GroupBox();
            this.DH3IPAddress2Label = new System.Windows.Forms.Label();
            this.DH3IPAddress1Label = new System.Windows.Forms.Label();
            this.DH3IPAddress2Edit = new IPAddressEditor.IPAddressEdit();
            this.DH3IPAddress1Edit = new IPAddressEditor.IPAddressEdit();
            this.gatewayIPLabel = new System.Windows.Forms.Label();
            this.IPAddressEdit = new IPAddressEditor.IPAddressEdit();
            this.subnetMaskEdit = new IPAddressEditor.IPAddressEdit();
            this.gatewayIPEdit = new IPAddressEditor.IPAddressEdit();
            this.subnetMaskLabel = new System.Windows.Forms.Label();
            this.IPAddressLabel = new System.Windows.Forms.Label();
            this.globalSettingsGroup = new System.Windows.Forms.GroupBox();
            this.wirelessRTDFaultTimeoutUnitTextEdit = new Galvinia.TraceNetSync.Panel.UnitTextEdit();
            this.wirelessRTDFaultTimeoutLabel = new System.Windows.Forms.Label();
            this.panelNameUnitTextEdit = new Galvinia.TraceNetSync.Panel.UnitTextEdit();
            this.temperatureUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.selfTestIntervalUnitTextEdit = new Galvinia.TraceNetSync.Panel.UnitTextEdit();
            this.highCurrentAlarmDelayLabel = new System.Windows.Forms.Label();
            this.groundFaultSamplesBeforeTripUnitTextEdit = new Galvinia.TraceNetSync.Panel.UnitTextEdit();
            this.temperatureUnitsLabel = new System.Windows.Forms.Label();
            this.tempAlarmDelayUnitTextEdit = new Galvinia.TraceNetSync.Panel.UnitTextEdit();
            this.startupDelayUnitTextEdit = new Galvinia.TraceNetSync.Panel.UnitTextEdit();
            this.tempAlarmDelayLabel = new System.Windows.Forms.Label();
            this.maxCurrentWithHeaterOffUnitTextEdit = new Galvinia.TraceNetSync.Panel.UnitTextEdit();
            this.highCurrentAlarmDelayUnitTextEdit = new Galvinia.TraceNetSync.Panel.UnitTextEdit();
            this.selfTestIntervalLabel = new System.Windows.Forms.Label();
            this.startupDelayLabel = new System.Windows.Forms.Label();
            this.maxCurrentWithHeaterOffLabel = new System.Windows.Forms.Label();
            this.groundFaultSamplesBeforeTripLabel = new System.Windows.Forms.Label();
            this.workbookPanel = new System.Windows.Forms.Panel();
            this.spreadsheetContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.errorProviderMainForm = new System.Windows.Forms.ErrorProvider(this.components);
            this.removeSensorButton = new System.Windows.Forms.Button();
            this.addSensorButton = new System.Windows.Forms.Button();
            this.sensorTypeComboBox = new System.Windows.Forms.ComboBox();
            this.sensorButtonsPanel = new System.Windows.Forms.Panel();
            this.deviceButtonsPanel = new System.Windows.Forms.Panel();
            this.deviceTypeComboBox = new System.Windows.Forms.ComboBox();
            this.addDeviceButton = new System.Windows.Forms.Button();
            this.removeDeviceButton = new System.Windows.Forms.Button();
            this.circuitButtonsPanel = new System.Windows.Forms.Panel();
            this.addCircuitButton = new System.Windows.Forms.Button();
            this.removeCircuitButton = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workbook1)).BeginInit();
            this.communicationsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DH3IPAddress2Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DH3IPAddress1Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IPAddressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subnetMaskEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gatewayIPEdit.Properties)).BeginInit();
            this.globalSettingsGroup.SuspendLayout();
            this.workbookPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMainForm)).BeginInit();
            this.sensorButtonsPanel.SuspendLayout();
            this.deviceButtonsPanel.SuspendLayout();
            this.circuitButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripItem,
            this.helpToolStripItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1074, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripItem
            // 
            this.fileToolStripItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripItem,
            this.openToolStripItem,
            this.saveToolStripItem,
            this.saveAsToolStripItem,
            this.toolStripSeparator3,
            this.importImagesToolStripItem,
            this.exportToExcelToolStripItem,
            this.toolStripMenuItem3,
            this.exitToolStripItem});
            this.fileToolStripItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileToolStripItem.Name = "fileToolStripItem";
            this.fileToolStripItem.Size = new System.Drawing.Size(72, 20);
            this.fileToolStripItem.Text = "failed: File";
            // 
            // newToolStripItem
            // 
            this.newToolStripItem.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.New_16x16;
            this.newToolStripItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newToolStripItem.Name = "newToolStripItem";
            this.newToolStripItem.Size = new System.Drawing.Size(187, 22);
            this.newToolStripItem.Text = "failed: New";
            this.newToolStripItem.Click += new System.EventHandler(this.newToolStripItem_Click);
            // 
            // openToolStripItem
            // 
            this.openToolStripItem.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.Open2_16x16;
            this.openToolStripItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openToolStripItem.Name = "openToolStripItem";
            this.openToolStripItem.Size = new System.Drawing.Size(187, 22);
            this.openToolStripItem.Text = "failed: Open";
            this.openToolStripItem.Click += new System.EventHandler(this.openToolStripItem_Click);
            // 
            // saveToolStripItem
            // 
            this.saveToolStripItem.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.Save_16x16;
            this.saveToolStripItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveToolStripItem.Name = "saveToolStripItem";
            this.saveToolStripItem.Size = new System.Drawing.Size(187, 22);
            this.saveToolStripItem.Text = "failed: Save";
            this.saveToolStripItem.Click += new System.EventHandler(this.saveToolStripItem_Click);
            // 
            // saveAsToolStripItem
            // 
            this.saveAsToolStripItem.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.SaveAs_16x16;
            this.saveAsToolStripItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveAsToolStripItem.Name = "saveAsToolStripItem";
            this.saveAsToolStripItem.Size = new System.Drawing.Size(187, 22);
            this.saveAsToolStripItem.Text = "failed: Save As...";
            this.saveAsToolStripItem.Click += new System.EventHandler(this.saveAsToolStripItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(184, 6);
            // 
            // importImagesToolStripItem
            // 
            this.importImagesToolStripItem.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.ImportImage_16x16;
            this.importImagesToolStripItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.importImagesToolStripItem.Name = "importImagesToolStripItem";
            this.importImagesToolStripItem.Size = new System.Drawing.Size(187, 22);
            this.importImagesToolStripItem.Text = "failed: Import Images";
            this.importImagesToolStripItem.Click += new System.EventHandler(this.importImagesToolStripItem_Click);
            // 
            // exportToExcelToolStripItem
            // 
            this.exportToExcelToolStripItem.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.ExportToXLSX_16x16;
            this.exportToExcelToolStripItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.exportToExcelToolStripItem.Name = "exportToExcelToolStripItem";
            this.exportToExcelToolStripItem.Size = new System.Drawing.Size(187, 22);
            this.exportToExcelToolStripItem.Text = "failed: Export to Excel";
            this.exportToExcelToolStripItem.Click += new System.EventHandler(this.exportExcelToolStripItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(184, 6);
            // 
            // exitToolStripItem
            // 
            this.exitToolStripItem.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.Close_16x16;
            this.exitToolStripItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.exitToolStripItem.Name = "exitToolStripItem";
            this.exitToolStripItem.Size = new System.Drawing.Size(187, 22);
            this.exitToolStripItem.Text = "failed: Exit";
            this.exitToolStripItem.Click += new System.EventHandler(this.exitToolStripItem_Click);
            // 
            // helpToolStripItem
            // 
            this.helpToolStripItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripItem});
            this.helpToolStripItem.Name = "helpToolStripItem";
            this.helpToolStripItem.Size = new System.Drawing.Size(79, 20);
            this.helpToolStripItem.Text = "failed: Help";
            // 
            // aboutToolStripItem
            // 
            this.aboutToolStripItem.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.Index_16x16;
            this.aboutToolStripItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.aboutToolStripItem.Name = "aboutToolStripItem";
            this.aboutToolStripItem.Size = new System.Drawing.Size(151, 22);
            this.aboutToolStripItem.Text = "failed: About...";
            this.aboutToolStripItem.Click += new System.EventHandler(this.aboutToolStripItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator1,
            this.designerViewToolStripButton,
            this.hardwareViewToolStripButton,
            this.networkingViewToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(9, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(147, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.New_16x16;
            this.newToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.Open2_16x16;
            this.openToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "Open File";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripItem_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.Save_16x16;
            this.saveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "Save File";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // designerViewToolStripButton
            // 
            this.designerViewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.designerViewToolStripButton.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.ChartYAxisSettings_16x16;
            this.designerViewToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.designerViewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.designerViewToolStripButton.Name = "designerViewToolStripButton";
            this.designerViewToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.designerViewToolStripButton.Text = "Designer View";
            // 
            // hardwareViewToolStripButton
            // 
            this.hardwareViewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.hardwareViewToolStripButton.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.TreeView_16x16;
            this.hardwareViewToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.hardwareViewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.hardwareViewToolStripButton.Name = "hardwareViewToolStripButton";
            this.hardwareViewToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.hardwareViewToolStripButton.Text = "Hardware View";
            // 
            // networkingViewToolStripButton
            // 
            this.networkingViewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.networkingViewToolStripButton.Image = global::Galvinia.TraceNetSync.Panel.Properties.Resources.WiFi_16x16;
            this.networkingViewToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.networkingViewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.networkingViewToolStripButton.Name = "networkingViewToolStripButton";
            this.networkingViewToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.networkingViewToolStripButton.Text = "Networking View";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 629);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1074, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // workbookView1
            // 
            this.workbookView1.AllowMoveCells = false;
            this.workbookView1.AllowMoveHeaders = false;
            this.workbookView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.workbookView1.LicenseKey = "YOUR_SPREADSHEET_LICENSE_KEY";
            this.workbookView1.Location = new System.Drawing.Point(0, 439);
            this.workbookView1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.workbookView1.Name = "workbookView1";
            this.workbookView1.ShowCreateNewTab = false;
            this.workbookView1.ShowFormulaBar = false;
            this.workbookView1.ShowTabNavigationButtons = false;
            this.workbookView1.Size = new System.Drawing.Size(1827, 477);
            this.workbookView1.TabIndex = 53;
            this.workbookView1.Workbook = this.workbook1;
            this.workbookView1.InplaceEditStarting += new System.EventHandler<MindFusion.Spreadsheet.InplaceEditValidationEventArgs>(this.workbookView1_InplaceEditStarting);
            this.workbookView1.InplaceEditStarted += new System.EventHandler<MindFusion.Spreadsheet.InplaceEditEventArgs>(this.workbookView1_InplaceEditStarted);
            this.workbookView1.InplaceEditEnding += new System.EventHandler<MindFusion.Spreadsheet.InplaceEditValidationEventArgs>(this.workbookView1_InplaceEditEnding);
            this.workbookView1.InplaceEditEnded += new System.EventHandler<MindFusion.Spreadsheet.InplaceEditEventArgs>(this.workbookView1_InplaceEditEnded);
            this.workbookView1.ColumnsResizing += new System.EventHandler<MindFusion.Spreadsheet.ColumnRangeResizingEventArgs>(this.workbookView1_ColumnsResizing);
            this.workbookView1.RowsResizing += new System.EventHandler<MindFusion.Spreadsheet.RowRangeResizingEventArgs>(this.workbookView1_RowsResizing);
            // 
            // controllerTypeTitleLabel
            // 
            this.controllerTypeTitleLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.controllerTypeTitleLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.controllerTypeTitleLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.controllerTypeTitleLabel.Location = new System.Drawing.Point(188, 23);
            this.controllerTypeTitleLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.controllerTypeTitleLabel.Name = "controllerTypeTitleLabel";
            this.controllerTypeTitleLabel.Size = new System.Drawing.Size(170, 20);
            this.controllerTypeTitleLabel.TabIndex = 0;
            this.controllerTypeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelNameLabel
            // 
            this.panelNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelNameLabel.Location = new System.Drawing.Point(103, 51);
            this.panelNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.panelNameLabel.Name = "panelNameLabel";
            this.panelNameLabel.Size = new System.Drawing.Size(80, 13);
            this.panelNameLabel.TabIndex = 1;
            this.panelNameLabel.Text = "failed: Panel Name";
            this.panelNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // controllerTypeLabel
            // 
            this.controllerTypeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.controllerTypeLabel.Location = new System.Drawing.Point(30, 27);
            this.controllerTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.controllerTypeLabel.Name = "controllerTypeLabel";
            this.controllerTypeLabel.Size = new System.Drawing.Size(153, 13);
            this.controllerTypeLabel.TabIndex = 0;
            this.controllerTypeLabel.Text = "failed: Controller Type";
            this.controllerTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // communicationsGroup
            // 
            this.communicationsGroup.Controls.Add(this.DH3IPAddress2Label);
            this.communicationsGroup.Controls.Add(this.DH3IPAddress1Label);
            this.communicationsGroup.Controls.Add(this.DH3IPAddress2Edit);
            this.communicationsGroup.Controls.Add(this.DH3IPAddress1Edit);
            this.communicationsGroup.Controls.Add(this.gatewayIPLabel);
            this.communicationsGroup.Controls.Add(this.IPAddressEdit);
            this.communicationsGroup.Controls.Add(this.subnetMaskEdit);
            this.communicationsGroup.Controls.Add(this.gatewayIPEdit);
            this.communicationsGroup.Controls.Add(this.subnetMaskLabel);
            this.communicationsGroup.Controls.Add(this.IPAddressLabel);
            this.communicationsGroup.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.communicationsGroup.Location = new System.Drawing.Point(672, 56);
            this.communicationsGroup.Margin = new System.Windows.Forms.Padding(2);
            this.communicationsGroup.Name = "communicationsGroup";
            this.communicationsGroup.Padding = new System.Windows.Forms.Padding(2);
            this.communicationsGroup.Size = new System.Drawing.Size(249, 159);
            this.communicationsGroup.TabIndex = 57;
            this.communicationsGroup.TabStop = false;
            this.communicationsGroup.Text = "failed: Communications";
            // 
            // DH3IPAddress2Label
            // 
            this.DH3IPAddress2Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DH3IPAddress2Label.Location = new System.Drawing.Point(20, 75);
            this.DH3IPAddress2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DH3IPAddress2Label.Name = "DH3IPAddress2Label";
            this.DH3IPAddress2Label.Size = new System.Drawing.Size(89, 13);
            this.DH3IPAddress2Label.TabIndex = 74;
            this.DH3IPAddress2Label.Text = "failed: DH3 IP Address 2";
            this.DH3IPAddress2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DH3IPAddress1Label
            // 
            this.DH3IPAddress1Label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DH3IPAddress1Label.Location = new System.Drawing.Point(20, 51);
            this.DH3IPAddress1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DH3IPAddress1Label.Name = "DH3IPAddress1Label";
            this.DH3IPAddress1Label.Size = new System.Drawing.Size(89, 13);
            this.DH3IPAddress1Label.TabIndex = 73;
            this.DH3IPAddress1Label.Text = "failed: DH3 IP Address 1";
            this.DH3IPAddress1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DH3IPAddress2Edit
            // 
            this.DH3IPAddress2Edit.IPAddress = "0.0.0.0";
            this.DH3IPAddress2Edit.Location = new System.Drawing.Point(114, 71);
            this.DH3IPAddress2Edit.Margin = new System.Windows.Forms.Padding(4);
            this.DH3IPAddress2Edit.Name = "DH3IPAddress2Edit";
            this.DH3IPAddress2Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DH3IPAddress2Edit.Properties.DisplayFormat.FormatString = "d.h.m.s";
            this.DH3IPAddress2Edit.Properties.EditFormat.FormatString = "d.h.m.s";
            this.DH3IPAddress2Edit.Properties.Mask.EditMask = "d.h.m.s";
            this.DH3IPAddress2Edit.Size = new System.Drawing.Size(116, 20);
            this.DH3IPAddress2Edit.TabIndex = global::Galvinia.TraceNetSync.Panel.Main.DCMMaxCount;
            this.DH3IPAddress2Edit.TextChanged += new System.EventHandler(this.DH3IPAddress2Edit_TextChanged);
            // 
            // DH3IPAddress1Edit
            // 
            this.DH3IPAddress1Edit.IPAddress = "0.0.0.0";
            this.DH3IPAddress1Edit.Location = new System.Drawing.Point(114, 47);
            this.DH3IPAddress1Edit.Margin = new System.Windows.Forms.Padding(4);
            this.DH3IPAddress1Edit.Name = "DH3IPAddress1Edit";
            this.DH3IPAddress1Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DH3IPAddress1Edit.Properties.DisplayFormat.FormatString = "d.h.m.s";
            this.DH3IPAddress1Edit.Properties.EditFormat.FormatString = "d.h.m.s";
            this.DH3IPAddress1Edit.Properties.Mask.EditMask = "d.h.m.s";
            this.DH3IPAddress1Edit.Size = new System.Drawing.Size(116, 20);
            this.DH3IPAddress1Edit.TabIndex = 11;
            this.DH3IPAddress1Edit.TextChanged += new System.EventHandler(this.DH3IPAddress1Edit_TextChanged);
            // 
            // gatewayIPLabel
            // 
            this.gatewayIPLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gatewayIPLabel.Location = new System.Drawing.Point(4, 123);
            this.gatewayIPLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.gatewayIPLabel.Name = "gatewayIPLabel";
            this.gatewayIPLabel.Size = new System.Drawing.Size(105, 13);
            this.gatewayIPLabel.TabIndex = 70;
            this.gatewayIPLabel.Text = "failed: Gateway IP";
            this.gatewayIPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IPAddressEdit
            // 
            this.IPAddressEdit.IPAddress = "0.0.0.0";
            this.IPAddressEdit.Location = new System.Drawing.Point(114, 23);
            this.IPAddressEdit.Margin = new System.Windows.Forms.Padding(4);
            this.IPAddressEdit.Name = "IPAddressEdit";
            this.IPAddressEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IPAddressEdit.Properties.DisplayFormat.FormatString = "d.h.m.s";
            this.IPAddressEdit.Properties.EditFormat.FormatString = "d.h.m.s";
            this.IPAddressEdit.Properties.Mask.EditMask = "d.h.m.s";
            this.IPAddressEdit.Size = new System.Drawing.Size(116, 20);
            this.IPAddressEdit.TabIndex = 10;
            this.IPAddressEdit.TextChanged += new System.EventHandler(this.IPAddressEdit_TextChanged);
            // 
            // subnetMaskEdit
            // 
            this.subnetMaskEdit.IPAddress = "0.0.0.0";
            this.subnetMaskEdit.Location = new System.Drawing.Point(114, 95);
            this.subnetMaskEdit.Margin = new System.Windows.Forms.Padding(4);
            this.subnetMaskEdit.Name = "subnetMaskEdit";
            this.subnetMaskEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.subnetMaskEdit.Properties.DisplayFormat.FormatString = "d.h.m.s";
            this.subnetMaskEdit.Properties.EditFormat.FormatString = "d.h.m.s";
            this.subnetMaskEdit.Properties.Mask.EditMask = "d.h.m.s";
            this.subnetMaskEdit.Size = new System.Drawing.Size(116, 20);
            this.subnetMaskEdit.TabIndex = 13;
            this.subnetMaskEdit.TextChanged += new System.EventHandler(this.subnetMaskEdit_TextChanged);
            // 
            // gatewayIPEdit
            // 
            this.gatewayIPEdit.IPAddress = "0.0.0.0";
            this.gatewayIPEdit.Location = new System.Drawing.Point(114, 119);
            this.gatewayIPEdit.Margin = new System.Windows.Forms.Padding(4);
            this.gatewayIPEdit.Name = "gatewayIPEdit";
            this.gatewayIPEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.gatewayIPEdit.Properties.DisplayFormat.FormatString = "d.h.m.s";
            this.gatewayIPEdit.Properties.EditFormat.FormatString = "d.h.m.s";
            this.gatewayIPEdit.Properties.Mask.EditMask = "d.h.m.s";
            this.gatewayIPEdit.Size = new System.Drawing.Size(116, 20);
            this.gatewayIPEdit.TabIndex = 14;
            this.gatewayIPEdit.TextChanged += new System.EventHandler(this.gatewayIPEdit_TextChanged);
            // 
            // subnetMaskLabel
            // 
            this.subnetMaskLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.subnetMaskLabel.Location = new System.Drawing.Point(8, 99);
            this.subnetMaskLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subnetMaskLabel.Name = "subnetMaskLabel";
            this.subnetMaskLabel.Size = new System.Drawing.Size(101, 13);
            this.subnetMaskLabel.TabIndex = 69;
            this.subnetMaskLabel.Text = "failed: Subnet Mask";
            this.subnetMaskLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IPAddressLabel
            // 
            this.IPAddressLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.IPAddressLabel.Location = new System.Drawing.Point(20, 27);
            this.IPAddressLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.IPAddressLabel.Name = "IPAddressLabel";
            this.IPAddressLabel.Size = new System.Drawing.Size(89, 13);
            this.IPAddressLabel.TabIndex = 67;
            this.IPAddressLabel.Text = "failed: IP Address";
            this.IPAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // globalSettingsGroup
            // 
            this.globalSettingsGroup.Controls.Add(this.wirelessRTDFaultTimeoutUnitTextEdit);
            this.globalSettingsGroup.Controls.Add(this.wirelessRTDFaultTimeoutLabel);
            this.globalSettingsGroup.Controls.Add(this.panelNameUnitTextEdit);
            this.globalSettingsGroup.Controls.Add(this.temperatureUnitsComboBox);
            this.globalSettingsGroup.Controls.Add(this.controllerTypeTitleLabel);
            this.globalSettingsGroup.Controls.Add(this.panelNameLabel);
            this.globalSettingsGroup.Controls.Add(this.selfTestIntervalUnitTextEdit);
            this.globalSettingsGroup.Controls.Add(this.controllerTypeLabel);
            this.globalSettingsGroup.Controls.Add(this.highCurrentAlarmDelayLabel);
            this.globalSettingsGroup.Controls.Add(this.groundFaultSamplesBeforeTripUnitTextEdit);
            this.globalSettingsGroup.Controls.Add(this.temperatureUnitsLabel);
            this.globalSettingsGroup.Controls.Add(this.tempAlarmDelayUnitTextEdit);
            this.globalSettingsGroup.Controls.Add(this.startupDelayUnitTextEdit);
            this.globalSettingsGroup.Controls.Add(this.tempAlarmDelayLabel);
            this.globalSettingsGroup.Controls.Add(this.maxCurrentWithHeaterOffUnitTextEdit);
            this.globalSettingsGroup.Controls.Add(this.highCurrentAlarmDelayUnitTextEdit);
            this.globalSettingsGroup.Controls.Add(this.selfTestIntervalLabel);
            this.globalSettingsGroup.Controls.Add(this.startupDelayLabel);
            this.globalSettingsGroup.Controls.Add(this.maxCurrentWithHeaterOffLabel);
            this.globalSettingsGroup.Controls.Add(this.groundFaultSamplesBeforeTripLabel);
            this.globalSettingsGroup.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.globalSettingsGroup.Location = new System.Drawing.Point(11, 56);
            this.globalSettingsGroup.Margin = new System.Windows.Forms.Padding(2);
            this.globalSettingsGroup.Name = "globalSettingsGroup";
            this.globalSettingsGroup.Padding = new System.Windows.Forms.Padding(2);
            this.globalSettingsGroup.Size = new System.Drawing.Size(657, 159);
            this.globalSettingsGroup.TabIndex = 58;
            this.globalSettingsGroup.TabStop = false;
            this.globalSettingsGroup.Text = "failed: Global Settings";
            // 
            // wirelessRTDFaultTimeoutUnitTextEdit
            // 
            this.wirelessRTDFaultTimeoutUnitTextEdit.Location = new System.Drawing.Point(540, 119);
            this.wirelessRTDFaultTimeoutUnitTextEdit.MaximumSize = new System.Drawing.Size(400, 20);
            this.wirelessRTDFaultTimeoutUnitTextEdit.MinimumSize = new System.Drawing.Size(0, 20);
            this.wirelessRTDFaultTimeoutUnitTextEdit.Name = "wirelessRTDFaultTimeoutUnitTextEdit";
            this.wirelessRTDFaultTimeoutUnitTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.wirelessRTDFaultTimeoutUnitTextEdit.Size = new System.Drawing.Size(105, 20);
            this.wirelessRTDFaultTimeoutUnitTextEdit.TabIndex = 9;
            this.wirelessRTDFaultTimeoutUnitTextEdit.ValueChanged += new System.EventHandler(this.wirelessRTDFaultTimeoutUnitTextEdit_TextChanged);
            // 
            // wirelessRTDFaultTimeoutLabel
            // 
            this.wirelessRTDFaultTimeoutLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.wirelessRTDFaultTimeoutLabel.Location = new System.Drawing.Point(368, 124);
            this.wirelessRTDFaultTimeoutLabel.Name = "wirelessRTDFaultTimeoutLabel";
            this.wirelessRTDFaultTimeoutLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.wirelessRTDFaultTimeoutLabel.Size = new System.Drawing.Size(167, 13);
            this.wirelessRTDFaultTimeoutLabel.TabIndex = 77;
            this.wirelessRTDFaultTimeoutLabel.Text = "failed: Wireless RTD Fault Timeout";
            this.wirelessRTDFaultTimeoutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelNameUnitTextEdit
            // 
            this.panelNameUnitTextEdit.Location = new System.Drawing.Point(188, 47);
            this.panelNameUnitTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.panelNameUnitTextEdit.MaximumSize = new System.Drawing.Size(400, 20);
            this.panelNameUnitTextEdit.MinimumSize = new System.Drawing.Size(0, 20);
            this.panelNameUnitTextEdit.Name = "panelNameUnitTextEdit";
            this.panelNameUnitTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelNameUnitTextEdit.Size = new System.Drawing.Size(190, 20);
            this.panelNameUnitTextEdit.TabIndex = 1;
            this.panelNameUnitTextEdit.ValueChanged += new System.EventHandler(this.panelNameTextBox_TextChanged);
            // 
            // temperatureUnitsComboBox
            // 
            this.temperatureUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.temperatureUnitsComboBox.FormattingEnabled = true;
            this.temperatureUnitsComboBox.Location = new System.Drawing.Point(273, 95);
            this.temperatureUnitsComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.temperatureUnitsComboBox.Name = "temperatureUnitsComboBox";
            this.temperatureUnitsComboBox.Size = new System.Drawing.Size(85, 21);
            this.temperatureUnitsComboBox.TabIndex = 3;
            this.temperatureUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.temperatureUnitsComboBox_SelectedIndexChanged);
            // 
            // selfTestIntervalUnitTextEdit
            // 
            this.selfTestIntervalUnitTextEdit.Location = new System.Drawing.Point(540, 95);
            this.selfTestIntervalUnitTextEdit.MaximumSize = new System.Drawing.Size(400, 20);
            this.selfTestIntervalUnitTextEdit.MinimumSize = new System.Drawing.Size(0, 20);
            this.selfTestIntervalUnitTextEdit.Name = "selfTestIntervalUnitTextEdit";
            this.selfTestIntervalUnitTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.selfTestIntervalUnitTextEdit.Size = new System.Drawing.Size(105, 20);
            this.selfTestIntervalUnitTextEdit.TabIndex = 8;
            this.selfTestIntervalUnitTextEdit.ValueChanged += new System.EventHandler(this.selfTestIntervalUnitTextEdit_TextChanged);
            // 
            // highCurrentAlarmDelayLabel
            // 
            this.highCurrentAlarmDelayLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.highCurrentAlarmDelayLabel.Location = new System.Drawing.Point(409, 51);
            this.highCurrentAlarmDelayLabel.Name = "highCurrentAlarmDelayLabel";
            this.highCurrentAlarmDelayLabel.Size = new System.Drawing.Size(126, 13);
            this.highCurrentAlarmDelayLabel.TabIndex = 75;
            this.highCurrentAlarmDelayLabel.Text = "failed: High Current Alarm Delay";
            this.highCurrentAlarmDelayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groundFaultSamplesBeforeTripUnitTextEdit
            // 
            this.groundFaultSamplesBeforeTripUnitTextEdit.Location = new System.Drawing.Point(273, 71);
            this.groundFaultSamplesBeforeTripUnitTextEdit.MaximumSize = new System.Drawing.Size(400, 20);
            this.groundFaultSamplesBeforeTripUnitTextEdit.MinimumSize = new System.Drawing.Size(0, 20);
            this.groundFaultSamplesBeforeTripUnitTextEdit.Name = "groundFaultSamplesBeforeTripUnitTextEdit";
            this.groundFaultSamplesBeforeTripUnitTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groundFaultSamplesBeforeTripUnitTextEdit.Size = new System.Drawing.Size(105, 20);
            this.groundFaultSamplesBeforeTripUnitTextEdit.TabIndex = 2;
            this.groundFaultSamplesBeforeTripUnitTextEdit.ValueChanged += new System.EventHandler(this.groundFaultSamplesBeforeTripUnitTextEdit_TextChanged);
            // 
            // temperatureUnitsLabel
            // 
            this.temperatureUnitsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.temperatureUnitsLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.temperatureUnitsLabel.Location = new System.Drawing.Point(142, 99);
            this.temperatureUnitsLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.temperatureUnitsLabel.Name = "temperatureUnitsLabel";
            this.temperatureUnitsLabel.Size = new System.Drawing.Size(126, 13);
            this.temperatureUnitsLabel.TabIndex = 61;
            this.temperatureUnitsLabel.Text = "failed: Temperature Units";
            this.temperatureUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tempAlarmDelayUnitTextEdit
            // 
            this.tempAlarmDelayUnitTextEdit.Location = new System.Drawing.Point(540, 71);
            this.tempAlarmDelayUnitTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.tempAlarmDelayUnitTextEdit.MaximumSize = new System.Drawing.Size(400, 20);
            this.tempAlarmDelayUnitTextEdit.MinimumSize = new System.Drawing.Size(0, 20);
            this.tempAlarmDelayUnitTextEdit.Name = "tempAlarmDelayUnitTextEdit";
            this.tempAlarmDelayUnitTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tempAlarmDelayUnitTextEdit.Size = new System.Drawing.Size(105, 20);
            this.tempAlarmDelayUnitTextEdit.TabIndex = 7;
            this.tempAlarmDelayUnitTextEdit.ValueChanged += new System.EventHandler(this.tempAlarmDelayUnitTextEdit_TextChanged);
            // 
            // startupDelayUnitTextEdit
            // 
            this.startupDelayUnitTextEdit.Location = new System.Drawing.Point(540, 23);
            this.startupDelayUnitTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.startupDelayUnitTextEdit.MaximumSize = new System.Drawing.Size(400, 20);
            this.startupDelayUnitTextEdit.MinimumSize = new System.Drawing.Size(0, 20);
            this.startupDelayUnitTextEdit.Name = "startupDelayUnitTextEdit";
            this.startupDelayUnitTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.startupDelayUnitTextEdit.Size = new System.Drawing.Size(105, 20);
            this.startupDelayUnitTextEdit.TabIndex = 5;
            this.startupDelayUnitTextEdit.ValueChanged += new System.EventHandler(this.startupDelayUnitTextEdit_TextChanged);
            // 
            // tempAlarmDelayLabel
            // 
            this.tempAlarmDelayLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tempAlarmDelayLabel.Location = new System.Drawing.Point(409, 75);
            this.tempAlarmDelayLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tempAlarmDelayLabel.Name = "tempAlarmDelayLabel";
            this.tempAlarmDelayLabel.Size = new System.Drawing.Size(126, 13);
            this.tempAlarmDelayLabel.TabIndex = 56;
            this.tempAlarmDelayLabel.Text = "failed: Temperature Delay Alarm";
            this.tempAlarmDelayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maxCurrentWithHeaterOffUnitTextEdit
            // 
            this.maxCurrentWithHeaterOffUnitTextEdit.Location = new System.Drawing.Point(273, 120);
            this.maxCurrentWithHeaterOffUnitTextEdit.MaximumSize = new System.Drawing.Size(400, 20);
            this.maxCurrentWithHeaterOffUnitTextEdit.MinimumSize = new System.Drawing.Size(0, 20);
            this.maxCurrentWithHeaterOffUnitTextEdit.Name = "maxCurrentWithHeaterOffUnitTextEdit";
            this.maxCurrentWithHeaterOffUnitTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maxCurrentWithHeaterOffUnitTextEdit.Size = new System.Drawing.Size(105, 20);
            this.maxCurrentWithHeaterOffUnitTextEdit.TabIndex = 4;
            this.maxCurrentWithHeaterOffUnitTextEdit.ValueChanged += new System.EventHandler(this.maxCurrentWithHeaterOffTextBox_TextChanged);
            // 
            // highCurrentAlarmDelayUnitTextEdit
            // 
            this.highCurrentAlarmDelayUnitTextEdit.Location = new System.Drawing.Point(540, 47);
            this.highCurrentAlarmDelayUnitTextEdit.MaximumSize = new System.Drawing.Size(400, 20);
            this.highCurrentAlarmDelayUnitTextEdit.MinimumSize = new System.Drawing.Size(0, 20);
            this.highCurrentAlarmDelayUnitTextEdit.Name = "highCurrentAlarmDelayUnitTextEdit";
            this.highCurrentAlarmDelayUnitTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.highCurrentAlarmDelayUnitTextEdit.Size = new System.Drawing.Size(105, 20);
            this.highCurrentAlarmDelayUnitTextEdit.TabIndex = 6;
            this.highCurrentAlarmDelayUnitTextEdit.ValueChanged += new System.EventHandler(this.highCurrentAlarmDelayUnitTextEdit_TextChanged);
            // 
            // selfTestIntervalLabel
            // 
            this.selfTestIntervalLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.selfTestIntervalLabel.Location = new System.Drawing.Point(373, 99);
            this.selfTestIntervalLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.selfTestIntervalLabel.Name = "selfTestIntervalLabel";
            this.selfTestIntervalLabel.Size = new System.Drawing.Size(162, 13);
            this.selfTestIntervalLabel.TabIndex = 57;
            this.selfTestIntervalLabel.Text = "failed: Self Test Interval";
            this.selfTestIntervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // startupDelayLabel
            // 
            this.startupDelayLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.startupDelayLabel.Location = new System.Drawing.Point(409, 27);
            this.startupDelayLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.startupDelayLabel.Name = "startupDelayLabel";
            this.startupDelayLabel.Size = new System.Drawing.Size(126, 13);
            this.startupDelayLabel.TabIndex = 58;
            this.startupDelayLabel.Text = "failed: Startup Delay";
            this.startupDelayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maxCurrentWithHeaterOffLabel
            // 
            this.maxCurrentWithHeaterOffLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.maxCurrentWithHeaterOffLabel.Location = new System.Drawing.Point(106, 124);
            this.maxCurrentWithHeaterOffLabel.Name = "maxCurrentWithHeaterOffLabel";
            this.maxCurrentWithHeaterOffLabel.Size = new System.Drawing.Size(162, 13);
            this.maxCurrentWithHeaterOffLabel.TabIndex = 76;
            this.maxCurrentWithHeaterOffLabel.Text = "failed: Max Current With Heater Off";
            this.maxCurrentWithHeaterOffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groundFaultSamplesBeforeTripLabel
            // 
            this.groundFaultSamplesBeforeTripLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groundFaultSamplesBeforeTripLabel.Location = new System.Drawing.Point(5, 75);
            this.groundFaultSamplesBeforeTripLabel.Name = "groundFaultSamplesBeforeTripLabel";
            this.groundFaultSamplesBeforeTripLabel.Size = new System.Drawing.Size(263, 13);
            this.groundFaultSamplesBeforeTripLabel.TabIndex = 71;
            this.groundFaultSamplesBeforeTripLabel.Text = "failed: Ground Fault Delay Before Trip(milliseconds)";
            this.groundFaultSamplesBeforeTripLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // workbookPanel
            // 
            this.workbookPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.workbookPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.workbookPanel.Controls.Add(this.workbookView1);
            this.workbookPanel.Location = new System.Drawing.Point(global::Galvinia.TraceNetSync.Panel.Main.DCMMaxCount, 257);
            this.workbookPanel.Margin = new System.Windows.Forms.Padding(2);
            this.workbookPanel.Name = "workbookPanel";
            this.workbookPanel.Size = new System.Drawing.Size(1051, 367);
            this.workbookPanel.TabIndex = 21;
            // 
            // spreadsheetContextMenu
            // 
            this.spreadsheetContextMenu.Name = "spreadsheetContextMenu";
            this.spreadsheetContextMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // errorProviderMainForm
            // 
            this.errorProviderMainForm.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderMainForm.ContainerControl = this;
            // 
            // removeSensorButton
            // 
            this.removeSensorButton.Location = new System.Drawing.Point(248, 0);
            this.removeSensorButton.Name = "removeSensorButton";
            this.removeSensorButton.Size = new System.Drawing.Size(115, 23);
            this.removeSensorButton.TabIndex = 20;
            this.removeSensorButton.Text = "failed: Remove Rows";
            this.removeSensorButton.UseVisualStyleBackColor = true;
            this.removeSensorButton.Click += new System.EventHandler(this.removeSensorButton_Click);
            // 
            // addSensorButton
            // 
            this.addSensorButton.Location = new System.Drawing.Point(127, 0);
            this.addSensorButton.Name = "addSensorButton";
            this.addSensorButton.Size = new System.Drawing.Size(115, 23);
            this.addSensorButton.TabIndex = 19;
            this.addSensorButton.Text = "failed: Add Sensor";
            this.addSensorButton.UseVisualStyleBackColor = true;
            this.addSensorButton.Click += new System.EventHandler(this.addSensorButton_Click);
            // 
            // sensorTypeComboBox
            // 
            this.sensorTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorTypeComboBox.FormattingEnabled = true;
            this.sensorTypeComboBox.Location = new System.Drawing.Point(0, 1);
            this.sensorTypeComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.sensorTypeComboBox.Name = "sensorTypeComboBox";
            this.sensorTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.sensorTypeComboBox.TabIndex = 18;
            // 
            // sensorButtonsPanel
            // 
            this.sensorButtonsPanel.Controls.Add(this.addSensorButton);
            this.sensorButtonsPanel.Controls.Add(this.removeSensorButton);
            this.sensorButtonsPanel.Controls.Add(this.sensorTypeComboBox);
            this.sensorButtonsPanel.Location = new System.Drawing.Point(15, 229);
            this.sensorButtonsPanel.Name = "sensorButtonsPanel";
            this.sensorButtonsPanel.Size = new System.Drawing.Size(374, 23);
            this.sensorButtonsPanel.TabIndex = 64;
            // 
            // deviceButtonsPanel
            // 
            this.deviceButtonsPanel.Controls.Add(this.deviceTypeComboBox);
            this.deviceButtonsPanel.Controls.Add(this.addDeviceButton);
            this.deviceButtonsPanel.Controls.Add(this.removeDeviceButton);
            this.deviceButtonsPanel.Location = new System.Drawing.Point(15, 229);
            this.deviceButtonsPanel.Name = "deviceButtonsPanel";
            this.deviceButtonsPanel.Size = new System.Drawing.Size(405, 23);
            this.deviceButtonsPanel.TabIndex = 65;
            // 
            // deviceTypeComboBox
            // 
            this.deviceTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceTypeComboBox.FormattingEnabled = true;
            this.deviceTypeComboBox.Location = new System.Drawing.Point(0, 1);
            this.deviceTypeComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.deviceTypeComboBox.Name = "deviceTypeComboBox";
            this.deviceTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.deviceTypeComboBox.TabIndex = 21;
            // 
            // addDeviceButton
            // 
            this.addDeviceButton.Location = new System.Drawing.Point(127, 0);
            this.addDeviceButton.Name = "addDeviceButton";
            this.addDeviceButton.Size = new System.Drawing.Size(115, 23);
            this.addDeviceButton.TabIndex = 22;
            this.addDeviceButton.Text = "failed: Add Device";
            this.addDeviceButton.UseVisualStyleBackColor = true;
            this.addDeviceButton.Click += new System.EventHandler(this.addDeviceButton_Click);
            // 
            // removeDeviceButton
            // 
            this.removeDeviceButton.Location = new System.Drawing.Point(248, 0);
            this.removeDeviceButton.Name = "removeDeviceButton";
            this.removeDeviceButton.Size = new System.Drawing.Size(115, 23);
            this.removeDeviceButton.TabIndex = 23;
            this.removeDeviceButton.Text = "failed: Remove Rows";
            this.removeDeviceButton.UseVisualStyleBackColor = true;
            this.removeDeviceButton.Click += new System.EventHandler(this.removeDeviceButton_Click);
            // 
            // circuitButtonsPanel
            // 
            this.circuitButtonsPanel.Controls.Add(this.addCircuitButton);
            this.circuitButtonsPanel.Controls.Add(this.removeCircuitButton);
            this.circuitButtonsPanel.Location = new System.Drawing.Point(15, 229);
            this.circuitButtonsPanel.Name = "circuitButtonsPanel";
            this.circuitButtonsPanel.Size = new System.Drawing.Size(405, 23);
            this.circuitButtonsPanel.TabIndex = 66;
            // 
            // addCircuitButton
            // 
            this.addCircuitButton.Location = new System.Drawing.Point(0, 0);
            this.addCircuitButton.Name = "addCircuitButton";
            this.addCircuitButton.Size = new System.Drawing.Size(115, 23);
            this.addCircuitButton.TabIndex = 14;
            this.addCircuitButton.Text = "failed: Add Circuit";
            this.addCircuitButton.UseVisualStyleBackColor = true;
            this.addCircuitButton.Click += new System.EventHandler(this.addCircuitButton_Click);
            // 
            // removeCircuitButton
            // 
            this.removeCircuitButton.Location = new System.Drawing.Point(121, 0);
            this.removeCircuitButton.Name = "removeCircuitButton";
            this.removeCircuitButton.Size = new System.Drawing.Size(115, 23);
            this.removeCircuitButton.TabIndex = 15;
            this.removeCircuitButton.Text = "failed: Remove Rows";
            this.removeCircuitButton.UseVisualStyleBackColor = true;
            this.removeCircuitButton.Click += new System.EventHandler(this.removeCircuitButton_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 651);
            this.Controls.Add(this.sensorButtonsPanel);
            this.Controls.Add(this.workbookPanel);
            this.Controls.Add(this.globalSettingsGroup);
            this.Controls.Add(this.communicationsGroup);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.circuitButtonsPanel);
            this.Controls.Add(this.deviceButtonsPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(890, 590);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "failed: TraceNet Sync";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workbook1)).EndInit();
            this.communicationsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DH3IPAddress2Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DH3IPAddress1Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IPAddressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subnetMaskEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gatewayIPEdit.Properties)).EndInit();
            this.globalSettingsGroup.ResumeLayout(false);
            this.workbookPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMainForm)).EndInit();
            this.sensorButtonsPanel.ResumeLayout(false);
            this.deviceButtonsPanel.ResumeLayout(false);
            this.circuitButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
