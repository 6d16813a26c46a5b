using DevExpress.XtraBars;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galvinia.TraceNetSync.Panel.Forms
{
    partial class ImageViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageViewer));
            barManager1 = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barButtonItem1 = new BarButtonItem();
            toolStrip = new ToolStrip();
            addImageButton = new ToolStripButton();
            removeImageButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            fitImageButton = new ToolStripButton();
            actualSizeButton = new ToolStripButton();
            zoomInButton = new ToolStripButton();
            zoomOutButton = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            firstImageButton = new ToolStripButton();
            prevImageButton = new ToolStripButton();
            nextImageButton = new ToolStripButton();
            lastImageButton = new ToolStripButton();
            toolStripButton7 = new ToolStripSeparator();
            toolStripButton12 = new ToolStripSeparator();
            zoomTrackBarControl = new DevExpress.XtraEditors.ZoomTrackBarControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            toolStripButton1 = new ToolStripButton();
            splitContainer = new SplitContainer();
            dataGridView1 = new DataGridView();
            zoomPercentUnitTextEdit = new UnitTextEdit();
            ((ISupportInitialize)barManager1).BeginInit();
            toolStrip.SuspendLayout();
            ((ISupportInitialize)zoomTrackBarControl).BeginInit();
            ((ISupportInitialize)zoomTrackBarControl.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)splitContainer).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barButtonItem1 });
            barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(802, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 541);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(802, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 541);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(802, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 541);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "barButtonItem1";
            barButtonItem1.Id = 0;
            barButtonItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem1.ImageOptions.LargeImage");
            barButtonItem1.Name = "barButtonItem1";
            // 
            // toolStrip
            // 
            toolStrip.BackColor = System.Drawing.SystemColors.Control;
            toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            toolStrip.Items.AddRange(new ToolStripItem[] { addImageButton, removeImageButton, toolStripSeparator1, fitImageButton, actualSizeButton, zoomInButton, zoomOutButton, toolStripSeparator2, firstImageButton, prevImageButton, nextImageButton, lastImageButton });
            toolStrip.Location = new System.Drawing.Point(9, 5);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new System.Drawing.Size(245, 25);
            toolStrip.TabIndex = 12;
            toolStrip.Text = "toolStrip1";
            // 
            // addImageButton
            // 
            addImageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            addImageButton.Image = Properties.Resources.AddItem_16x16;
            addImageButton.ImageScaling = ToolStripItemImageScaling.None;
            addImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            addImageButton.Name = "addImageButton";
            addImageButton.Size = new System.Drawing.Size(23, 22);
            addImageButton.Text = "failed: Add Image";
            addImageButton.Click += addImageButton_Click;
            // 
            // removeImageButton
            // 
            removeImageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            removeImageButton.Image = Properties.Resources.DeleteList_16x16;
            removeImageButton.ImageScaling = ToolStripItemImageScaling.None;
            removeImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            removeImageButton.Name = "removeImageButton";
            removeImageButton.Size = new System.Drawing.Size(23, 22);
            removeImageButton.Text = "failed: Remove Image";
            removeImageButton.Click += removeImageButton_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // fitImageButton
            // 
            fitImageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            fitImageButton.Image = Properties.Resources.BestFit_16x16;
            fitImageButton.ImageScaling = ToolStripItemImageScaling.None;
            fitImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            fitImageButton.Name = "fitImageButton";
            fitImageButton.Size = new System.Drawing.Size(23, 22);
            fitImageButton.Text = "failed: Fit Image";
            fitImageButton.Click += fitImageButton_Click;
            // 
            // actualSizeButton
            // 
            actualSizeButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            actualSizeButton.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            actualSizeButton.Image = Properties.Resources.Zoom100_16x16;
            actualSizeButton.ImageScaling = ToolStripItemImageScaling.None;
            actualSizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            actualSizeButton.Name = "actualSizeButton";
            actualSizeButton.Size = new System.Drawing.Size(23, 22);
            actualSizeButton.Text = "failed: Actual Size";
            actualSizeButton.Click += actualSizeButton_Click;
            // 
            // zoomInButton
            // 
            zoomInButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            zoomInButton.Image = Properties.Resources.ZoomIn_16x16;
            zoomInButton.ImageScaling = ToolStripItemImageScaling.None;
            zoomInButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            zoomInButton.Name = "zoomInButton";
            zoomInButton.Size = new System.Drawing.Size(23, 22);
            zoomInButton.Text = "failed: Zoom In";
            zoomInButton.Click += zoomInButton_Click;
            // 
            // zoomOutButton
            // 
            zoomOutButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            zoomOutButton.Image = Properties.Resources.ZoomOut_16x16;
            zoomOutButton.ImageScaling = ToolStripItemImageScaling.None;
            zoomOutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            zoomOutButton.Name = "zoomOutButton";
            zoomOutButton.Size = new System.Drawing.Size(23, 22);
            zoomOutButton.Text = "failed: Zoom Out";
            zoomOutButton.Click += zoomOutButton_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // firstImageButton
            // 
            firstImageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            firstImageButton.Image = Properties.Resources.First_16x16;
            firstImageButton.ImageScaling = ToolStripItemImageScaling.None;
            firstImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            firstImageButton.Name = "firstImageButton";
            firstImageButton.Size = new System.Drawing.Size(23, 22);
            firstImageButton.Text = "failed: First Image";
            firstImageButton.Click += firstImageButton_Click;
            // 
            // prevImageButton
            // 
            prevImageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            prevImageButton.Image = Properties.Resources.Prev_16x16;
            prevImageButton.ImageScaling = ToolStripItemImageScaling.None;
            prevImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            prevImageButton.Name = "prevImageButton";
            prevImageButton.Size = new System.Drawing.Size(23, 22);
            prevImageButton.Text = "failed: Previous Image";
            prevImageButton.Click += prevImageButton_Click;
            // 
            // nextImageButton
            // 
            nextImageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            nextImageButton.Image = Properties.Resources.Next_16x16;
            nextImageButton.ImageScaling = ToolStripItemImageScaling.None;
            nextImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            nextImageButton.Name = "nextImageButton";
            nextImageButton.Size = new System.Drawing.Size(23, 22);
            nextImageButton.Text = "failed: Next Image";
            nextImageButton.Click += nextImageButton_Click;
            // 
            // lastImageButton
            // 
            lastImageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            lastImageButton.Image = Properties.Resources.Last_16x16;
            lastImageButton.ImageScaling = ToolStripItemImageScaling.None;
            lastImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            lastImageButton.Name = "lastImageButton";
            lastImageButton.Size = new System.Drawing.Size(23, 22);
            lastImageButton.Text = "failed: Last Image";
            lastImageButton.Click += lastImageButton_Click;
            // 
            // toolStripButton7
            // 
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton12
            // 
            toolStripButton12.Name = "toolStripButton12";
            toolStripButton12.Size = new System.Drawing.Size(6, 31);
            // 
            // zoomTrackBarControl
            // 
            zoomTrackBarControl.EditValue = 20;
            zoomTrackBarControl.Location = new System.Drawing.Point(341, 6);
            zoomTrackBarControl.MenuManager = barManager1;
            zoomTrackBarControl.Name = "zoomTrackBarControl";
            zoomTrackBarControl.Properties.AllowUseMiddleValue = true;
            zoomTrackBarControl.Properties.Maximum = 400;
            zoomTrackBarControl.Properties.Middle = 200;
            zoomTrackBarControl.Properties.Minimum = 5;
            zoomTrackBarControl.Size = new System.Drawing.Size(240, 23);
            zoomTrackBarControl.TabIndex = 2;
            zoomTrackBarControl.Value = 20;
            zoomTrackBarControl.ValueChanged += zoomTrackBarControl_ValueChanged;
            // 
            // pictureEdit1
            // 
            pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureEdit1.Location = new System.Drawing.Point(0, 0);
            pictureEdit1.MenuManager = barManager1;
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowScrollViaMouseDrag = true;
            pictureEdit1.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Disabled;
            pictureEdit1.Properties.ShowMenu = false;
            pictureEdit1.Properties.ShowScrollBars = true;
            pictureEdit1.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            pictureEdit1.Properties.MouseWheel += pictureEdit1_Properties_MouseWheel;
            pictureEdit1.Size = new System.Drawing.Size(515, 495);
            pictureEdit1.TabIndex = 3;
            pictureEdit1.ImageChanged += pictureEdit1_ImageChanged;
            pictureEdit1.ZoomPercentChanged += pictureEdit1_ZoomPercentChanged;
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(28, 28);
            toolStripButton1.Text = "toolStripButton1";
            // 
            // splitContainer
            // 
            splitContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            splitContainer.FixedPanel = FixedPanel.Panel1;
            splitContainer.Location = new System.Drawing.Point(12, 34);
            splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(dataGridView1);
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add(pictureEdit1);
            splitContainer.Size = new System.Drawing.Size(778, 495);
            splitContainer.SplitterDistance = 259;
            splitContainer.TabIndex = 4;
            splitContainer.TabStop = false;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowDrop = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.Location = new System.Drawing.Point(0, 0);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.Resizable = DataGridViewTriState.False;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(259, 495);
            dataGridView1.TabIndex = 0;
            dataGridView1.CurrentCellChanged += dataGridView1_CurrentCellChanged;
            dataGridView1.KeyDown += dataGridView1_KeyDown;
            // 
            // zoomPercentUnitTextEdit
            // 
            zoomPercentUnitTextEdit.Location = new System.Drawing.Point(270, 8);
            zoomPercentUnitTextEdit.MaximumSize = new System.Drawing.Size(400, 20);
            zoomPercentUnitTextEdit.MinimumSize = new System.Drawing.Size(0, 20);
            zoomPercentUnitTextEdit.Name = "zoomPercentUnitTextEdit";
            zoomPercentUnitTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            zoomPercentUnitTextEdit.Size = new System.Drawing.Size(67, 20);
            zoomPercentUnitTextEdit.TabIndex = 1;
            zoomPercentUnitTextEdit.ValueValidating += unitTextEdit1_ValueValidating;
            // 
            // ImageViewer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ButtonFace;
            ClientSize = new System.Drawing.Size(802, 541);
            Controls.Add(zoomPercentUnitTextEdit);
            Controls.Add(zoomTrackBarControl);
            Controls.Add(toolStrip);
            Controls.Add(splitContainer);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(2);
            MinimizeBox = false;
            Name = "ImageViewer";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "failed: Image Viewer";
            TopMost = true;
            Load += ImageViewer_Load;
            ((ISupportInitialize)barManager1).EndInit();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ((ISupportInitialize)zoomTrackBarControl.Properties).EndInit();
            ((ISupportInitialize)zoomTrackBarControl).EndInit();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton fitImageButton;
        private BarButtonItem barButtonItem1;
        private System.Windows.Forms.ToolStripButton actualSizeButton;
        private System.Windows.Forms.ToolStripButton zoomInButton;
        private System.Windows.Forms.ToolStripButton zoomOutButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl;
        private System.Windows.Forms.ToolStripButton firstImageButton;
        private System.Windows.Forms.ToolStripButton prevImageButton;
        private System.Windows.Forms.ToolStripButton nextImageButton;
        private System.Windows.Forms.ToolStripButton lastImageButton;
        private System.Windows.Forms.ToolStripSeparator toolStripButton7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.ToolStripButton addImageButton;
        private System.Windows.Forms.ToolStripButton removeImageButton;
        private System.Windows.Forms.ToolStripSeparator toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dataGridView1;
        private UnitTextEdit zoomPercentUnitTextEdit;
    }
}
