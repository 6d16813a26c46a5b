using System;
using System.Windows.Forms;
namespace Galvinia.Client.Main.Dialogs
{
  partial class QuoteNumberForm
  {
    #region DesignerCode

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label lbl_QuotePrompt;
    private System.Windows.Forms.TextBox txt_QuoteNumber;
    private DevExpress.XtraEditors.SimpleButton m_btnClose;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteNumberForm));
      this.lbl_QuotePrompt = new System.Windows.Forms.Label();
      this.txt_QuoteNumber = new System.Windows.Forms.TextBox();
      this.m_btnClose = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      // 
      // lbl_QuotePrompt
      // 
      resources.ApplyResources(this.lbl_QuotePrompt, "lbl_QuotePrompt");
      this.lbl_QuotePrompt.Name = "lbl_QuotePrompt";
      // 
      // txt_QuoteNumber
      // 
      resources.ApplyResources(this.txt_QuoteNumber, "txt_QuoteNumber");
      this.txt_QuoteNumber.Name = "txt_QuoteNumber";
      // 
      // m_btnClose
      // 
      resources.ApplyResources(this.m_btnClose, "m_btnClose");
      this.m_btnClose.Name = "m_btnClose";
      this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
      // 
      // QuoteNumberForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_btnClose);
      this.Controls.Add(this.txt_QuoteNumber);
      this.Controls.Add(this.lbl_QuotePrompt);
      this.Name = "QuoteNumberForm";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
