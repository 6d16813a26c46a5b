using System.Windows.Forms;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Client.Main.Dialogs
{
  public partial class ProcessFluidsAllProjectForm : ObjectListAllProjectsForm
  {
     #region DesignerCode

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).BeginInit();
      this.SuspendLayout();
      // 
      // m_btnOk
      // 
      this.m_btnOk.Location = new System.Drawing.Point(499, 219);
      // 
      // m_btnCancel
      // 
      this.m_btnCancel.Location = new System.Drawing.Point(598, 219);
      // 
      // ProcessFluidsAllProjectForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(809, 252);
      this.Name = "ProcessFluidsAllProjectForm";
      this.Text = "ProcessFluidAllProjectForm";
      ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).EndInit();
      this.ResumeLayout(false);
      this.m_bindSource.DataSource = typeof(ProcessFluidListItem);
    }

    #endregion
  }
}
