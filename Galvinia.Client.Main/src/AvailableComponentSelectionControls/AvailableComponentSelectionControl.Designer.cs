namespace Galvinia.Client.Main.AvailableComponentSelectionControls
{
    partial class AvailableComponentSelectionControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_bindDefaultComponents = new System.Windows.Forms.BindingSource(this.components);
            this.gbComponentCatalogPart = new System.Windows.Forms.GroupBox();
            this.sb_MoveSelectedDown = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Add = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.sb_MoveSelectedUp = new DevExpress.XtraEditors.SimpleButton();
            this.lst_CatalogPartSelected = new DevExpress.XtraEditors.ListBoxControl();
            this.m_bindAvailableComponents = new System.Windows.Forms.BindingSource(this.components);
            this.lst_SelectableCatalogPartAvailable = new DevExpress.XtraEditors.ListBoxControl();
            this.m_bindComponentCatalogPart = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindComponentFieldType = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindCatalogPartLocalControl = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindCatalogPartSensor = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDefaultComponents)).BeginInit();
            this.gbComponentCatalogPart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lst_CatalogPartSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindAvailableComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_SelectableCatalogPartAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindComponentCatalogPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindComponentFieldType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCatalogPartLocalControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCatalogPartSensor)).BeginInit();
            this.SuspendLayout();
            // 
            // gbComponentCatalogPart
            // 
            this.gbComponentCatalogPart.Controls.Add(this.sb_MoveSelectedDown);
            this.gbComponentCatalogPart.Controls.Add(this.sb_Add);
            this.gbComponentCatalogPart.Controls.Add(this.sb_Remove);
            this.gbComponentCatalogPart.Controls.Add(this.sb_MoveSelectedUp);
            this.gbComponentCatalogPart.Controls.Add(this.lst_CatalogPartSelected);
            this.gbComponentCatalogPart.Controls.Add(this.lst_SelectableCatalogPartAvailable);
            this.gbComponentCatalogPart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindComponentFieldType, "DisplayName", true));
            this.gbComponentCatalogPart.Location = new System.Drawing.Point(5, 6);
            this.gbComponentCatalogPart.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.gbComponentCatalogPart.Name = "gbComponentCatalogPart";
            this.gbComponentCatalogPart.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.gbComponentCatalogPart.Size = new System.Drawing.Size(1068, 277);
            this.gbComponentCatalogPart.TabIndex = 0;
            this.gbComponentCatalogPart.TabStop = false;
            // 
            // sb_MoveSelectedDown
            // 
            this.sb_MoveSelectedDown.Location = new System.Drawing.Point(1015, 138);
            this.sb_MoveSelectedDown.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.sb_MoveSelectedDown.Name = "sb_MoveSelectedDown";
            this.sb_MoveSelectedDown.Size = new System.Drawing.Size(38, 44);
            this.sb_MoveSelectedDown.TabIndex = 7;
            this.sb_MoveSelectedDown.Text = "🔽";
            this.sb_MoveSelectedDown.Click += new System.EventHandler(this.sb_MoveSelectedDown_Click);
            // 
            // sb_Add
            // 
            this.sb_Add.Location = new System.Drawing.Point(483, 81);
            this.sb_Add.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.sb_Add.Name = "sb_Add";
            this.sb_Add.Size = new System.Drawing.Size(50, 44);
            this.sb_Add.TabIndex = 3;
            this.sb_Add.Text = ">>";
            this.sb_Add.Click += new System.EventHandler(this.sb_Add_Click);
            // 
            // sb_Remove
            // 
            this.sb_Remove.Location = new System.Drawing.Point(483, 138);
            this.sb_Remove.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.sb_Remove.Name = "sb_Remove";
            this.sb_Remove.Size = new System.Drawing.Size(48, 44);
            this.sb_Remove.TabIndex = 2;
            this.sb_Remove.Text = "<<";
            this.sb_Remove.Click += new System.EventHandler(this.sb_Remove_Click);
            // 
            // sb_MoveSelectedUp
            // 
            this.sb_MoveSelectedUp.Location = new System.Drawing.Point(1015, 81);
            this.sb_MoveSelectedUp.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.sb_MoveSelectedUp.Name = "sb_MoveSelectedUp";
            this.sb_MoveSelectedUp.Size = new System.Drawing.Size(38, 44);
            this.sb_MoveSelectedUp.TabIndex = 6;
            this.sb_MoveSelectedUp.Text = "🔼";
            this.sb_MoveSelectedUp.Click += new System.EventHandler(this.sb_MoveSelectedUp_Click);
            // 
            // lst_CatalogPartSelected
            // 
            this.lst_CatalogPartSelected.Cursor = System.Windows.Forms.Cursors.Default;
            this.lst_CatalogPartSelected.DataSource = this.m_bindAvailableComponents;
            this.lst_CatalogPartSelected.DisplayMember = "DisplayName";
            this.lst_CatalogPartSelected.Location = new System.Drawing.Point(542, 28);
            this.lst_CatalogPartSelected.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.lst_CatalogPartSelected.Name = "lst_CatalogPartSelected";
            this.lst_CatalogPartSelected.Size = new System.Drawing.Size(463, 236);
            this.lst_CatalogPartSelected.TabIndex = 1;
            // 
            // m_bindAvailableComponents
            // 
            this.m_bindAvailableComponents.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.AvailableComponent);
            // 
            // lst_SelectableCatalogPartAvailable
            // 
            this.lst_SelectableCatalogPartAvailable.Cursor = System.Windows.Forms.Cursors.Default;
            this.lst_SelectableCatalogPartAvailable.DataSource = this.m_bindComponentCatalogPart;
            this.lst_SelectableCatalogPartAvailable.DisplayMember = "CatalogNumber";
            this.lst_SelectableCatalogPartAvailable.Location = new System.Drawing.Point(10, 28);
            this.lst_SelectableCatalogPartAvailable.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.lst_SelectableCatalogPartAvailable.Name = "lst_SelectableCatalogPartAvailable";
            this.lst_SelectableCatalogPartAvailable.Size = new System.Drawing.Size(463, 236);
            this.lst_SelectableCatalogPartAvailable.TabIndex = 0;
            // 
            // m_bindComponentCatalogPart
            // 
            this.m_bindComponentCatalogPart.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart);
            // 
            // m_bindComponentFieldType
            // 
            this.m_bindComponentFieldType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ComponentField);
            // 
            // m_bindCatalogPartLocalControl
            // 
            this.m_bindCatalogPartLocalControl.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart);
            // 
            // m_bindCatalogPartSensor
            // 
            this.m_bindCatalogPartSensor.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart);
            // 
            // AvailableComponentSelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbComponentCatalogPart);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "AvailableComponentSelectionControl";
            this.Size = new System.Drawing.Size(1083, 286);
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDefaultComponents)).EndInit();
            this.gbComponentCatalogPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lst_CatalogPartSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindAvailableComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_SelectableCatalogPartAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindComponentCatalogPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindComponentFieldType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCatalogPartLocalControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCatalogPartSensor)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.BindingSource m_bindComponentFieldType;
        private System.Windows.Forms.BindingSource m_bindComponentCatalogPart;
        private System.Windows.Forms.BindingSource m_bindDefaultComponents;
        private System.Windows.Forms.GroupBox gbComponentCatalogPart;
        private DevExpress.XtraEditors.SimpleButton sb_Add;
        private DevExpress.XtraEditors.SimpleButton sb_Remove;
        private DevExpress.XtraEditors.ListBoxControl lst_CatalogPartSelected;
        private DevExpress.XtraEditors.ListBoxControl lst_SelectableCatalogPartAvailable;
        private System.Windows.Forms.BindingSource m_bindAvailableComponents;
        private DevExpress.XtraEditors.SimpleButton sb_MoveSelectedDown;
        private DevExpress.XtraEditors.SimpleButton sb_MoveSelectedUp;
        private System.Windows.Forms.BindingSource m_bindCatalogPartLocalControl;
        private System.Windows.Forms.BindingSource m_bindCatalogPartSensor;
    }
}
