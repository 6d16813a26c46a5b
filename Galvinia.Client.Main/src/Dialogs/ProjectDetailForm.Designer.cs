using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Galvinia.Client.Main.Dialogs
{
    partial class ProjectDetailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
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
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectDetailForm));
            this.m_ctlProjectDetail = new ProjectDetailControl();
            this.m_bindProject = new BindingSource(this.components);
            this.m_dxErrorProvider = new DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ctlProjectDetail
            // 
            resources.ApplyResources(this.m_ctlProjectDetail, "m_ctlProjectDetail");
            this.m_ctlProjectDetail.ErrorProvider = null;
            this.m_ctlProjectDetail.Name = "m_ctlProjectDetail";
            // 
            // m_bindProject
            // 
            this.m_bindProject.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Project);
            // 
            // m_dxErrorProvider
            // 
            this.m_dxErrorProvider.ContainerControl = this;
            this.m_dxErrorProvider.DataSource = this.m_bindProject;
            // 
            // ProjectDetailForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.m_ctlProjectDetail);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectDetailForm";
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ProjectDetailControl m_ctlProjectDetail;
        private BindingSource m_bindProject;
        private DXErrorProvider m_dxErrorProvider;
    }

}
