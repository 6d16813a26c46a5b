/*
 * Dialog whose text box gives the caller a quote number after the Close button shuts it.
 */
using System;

namespace Galvinia.Client.Main.Dialogs
{
  public partial class QuoteNumberForm : CompuTraceForm
  {
    public string QuoteNumber
    {
      // Reads the text box live, so an untouched box yields its current text.
      get { return txt_QuoteNumber.Text; }
    }

    public QuoteNumberForm()
    {
      InitializeComponent();
    }

    private void m_btnClose_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
