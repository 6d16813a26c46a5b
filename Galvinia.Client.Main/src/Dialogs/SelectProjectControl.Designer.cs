using System.Windows.Forms;
using System.Drawing;

namespace Galvinia.Client.Main.Dialogs
{
    partial class SelectProjectControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProjectControl));
            this.s_lblProjectName = new System.Windows.Forms.Label();
            this.m_lblProjectName = new System.Windows.Forms.Label();
            this.m_bindProject = new System.Windows.Forms.BindingSource(this.components);
            this.m_tlpProjectInfo = new System.Windows.Forms.TableLayoutPanel();
            this.s_lblProjectNumber = new System.Windows.Forms.Label();
            this.m_lblProjectNumber = new System.Windows.Forms.Label();
            this.s_lblLastModified = new System.Windows.Forms.Label();
            this.m_lblLastModified = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).BeginInit();
            this.m_tlpProjectInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // s_lblProjectName
            // 
            this.s_lblProjectName.AccessibleDescription = null;
            this.s_lblProjectName.AccessibleName = null;
            resources.ApplyResources(this.s_lblProjectName, "s_lblProjectName");
            this.s_lblProjectName.Font = null;
            this.s_lblProjectName.Name = "s_lblProjectName";
            // 
            // m_lblProjectName
            // 
            this.m_lblProjectName.AccessibleDescription = null;
            this.m_lblProjectName.AccessibleName = null;
            resources.ApplyResources(this.m_lblProjectName, "m_lblProjectName");
            this.m_lblProjectName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindProject, "ProjectName", true));
            this.m_lblProjectName.Name = "m_lblProjectName";
            // 
            // m_bindProject
            // 
            this.m_bindProject.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.Project);
            // 
            // m_tlpProjectInfo
            // 
            this.m_tlpProjectInfo.AccessibleDescription = null;
            this.m_tlpProjectInfo.AccessibleName = null;
            resources.ApplyResources(this.m_tlpProjectInfo, "m_tlpProjectInfo");
            this.m_tlpProjectInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.m_tlpProjectInfo.BackgroundImage = null;
            this.m_tlpProjectInfo.Controls.Add(this.m_lblProjectName, 1, 1);
            this.m_tlpProjectInfo.Controls.Add(this.s_lblProjectName, 1, 0);
            this.m_tlpProjectInfo.Controls.Add(this.s_lblProjectNumber, 2, 0);
            this.m_tlpProjectInfo.Controls.Add(this.m_lblProjectNumber, 3, 0);
            this.m_tlpProjectInfo.Controls.Add(this.s_lblLastModified, 2, 1);
            this.m_tlpProjectInfo.Controls.Add(this.m_lblLastModified, 3, 1);
            this.m_tlpProjectInfo.Font = null;
            this.m_tlpProjectInfo.Name = "m_tlpProjectInfo";
            // 
            // s_lblProjectNumber
            // 
            this.s_lblProjectNumber.AccessibleDescription = null;
            this.s_lblProjectNumber.AccessibleName = null;
            resources.ApplyResources(this.s_lblProjectNumber, "s_lblProjectNumber");
            this.s_lblProjectNumber.Font = null;
            this.s_lblProjectNumber.Name = "s_lblProjectNumber";
            // 
            // m_lblProjectNumber
            // 
            this.m_lblProjectNumber.AccessibleDescription = null;
            this.m_lblProjectNumber.AccessibleName = null;
            resources.ApplyResources(this.m_lblProjectNumber, "m_lblProjectNumber");
            this.m_lblProjectNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindProject, "ProjectNumber", true));
            this.m_lblProjectNumber.Name = "m_lblProjectNumber";
            // 
            // s_lblLastModified
            // 
            this.s_lblLastModified.AccessibleDescription = null;
            this.s_lblLastModified.AccessibleName = null;
            resources.ApplyResources(this.s_lblLastModified, "s_lblLastModified");
            this.s_lblLastModified.Font = null;
            this.s_lblLastModified.Name = "s_lblLastModified";
            // 
            // m_lblLastModified
            // 
            this.m_lblLastModified.AccessibleDescription = null;
            this.m_lblLastModified.AccessibleName = null;
            resources.ApplyResources(this.m_lblLastModified, "m_lblLastModified");
            this.m_lblLastModified.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindProject, "LastModifiedLocal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "g"));
            this.m_lblLastModified.Name = "m_lblLastModified";
            // 
            // SelectProjectControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.m_tlpProjectInfo);
            this.Name = "SelectProjectControl";
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProject)).EndInit();
            this.m_tlpProjectInfo.ResumeLayout(false);
            this.m_tlpProjectInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label s_lblProjectName;
        private System.Windows.Forms.Label m_lblProjectName;
        private System.Windows.Forms.BindingSource m_bindProject;
        private System.Windows.Forms.TableLayoutPanel m_tlpProjectInfo;
        private System.Windows.Forms.Label s_lblProjectNumber;
        private System.Windows.Forms.Label m_lblProjectNumber;
        private System.Windows.Forms.Label s_lblLastModified;
        private System.Windows.Forms.Label m_lblLastModified;
    }
}
