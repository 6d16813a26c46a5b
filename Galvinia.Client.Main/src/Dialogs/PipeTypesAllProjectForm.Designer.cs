using System.Windows.Forms;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Client.Main.Dialogs
{
  public partial class PipeTypesAllProjectForm : ObjectListAllProjectsForm
  {
    #region DesignerCode
    private System.ComponentModel.IContainer components = null;
    protected DevExpress.XtraGrid.Columns.GridColumn colDescription;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).BeginInit();
      this.SuspendLayout();
      // 
      // m_bindSource
      // 
      this.m_bindSource.DataSource = typeof(PipeTypeListItem);
      // 
      // m_btnOk
      // 
      this.m_btnOk.Location = new System.Drawing.Point(511, 219);
      // 
      // m_btnCancel
      // 
      this.m_btnCancel.Location = new System.Drawing.Point(604, 219);
      // 
      // colDescription
      // 
      this.colDescription.Name = "colDescription";
      // 
      // PipeTypesAllProjectForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(814, 252);
      this.Name = "PipeTypesAllProjectForm";
      this.Text = "All Pipe Types";
      ((System.ComponentModel.ISupportInitialize)(this.m_bindSource)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
