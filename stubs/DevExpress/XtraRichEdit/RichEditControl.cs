// Stand-in for the DevExpress WinForms suite (DevExpress.XtraRichEdit): a rich text editor on the WinForms RichTextBox.
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }

    public class RichEditControl : RichTextBox
    {
        RichEditViewType viewType = RichEditViewType.PrintLayout;
        public RichEditControl() { BorderStyle = System.Windows.Forms.BorderStyle.None; }

        /// <summary>Simple view wraps the text to the control; the others keep the page width.</summary>
        public RichEditViewType ActiveViewType { get => viewType; set { viewType = value; WordWrap = true; } }

        /// <summary>The document as RTF text (what a binding sets and reads).</summary>
        public string RtfText { get => Rtf; set { if (string.IsNullOrEmpty(value)) Clear(); else Rtf = value; } }
    }
}
