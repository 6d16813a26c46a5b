/*
 * StringWriter that appends each WriteLine string as a line to a DevExpress MemoEdit and repaints
 * it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Galvinia.Installation.Database
{
    public class StringRedirect : StringWriter
    {
        MemoEdit outBox;
        public StringRedirect(ref MemoEdit textBox) 
        {
            this.outBox = textBox;

        }
        /// <summary>
        /// Only this overload is redirected, and it returns early once the control is disposing or
        /// disposed.
        /// </summary>
        public override void WriteLine(string value)
        {
            if (outBox.Disposing || outBox.IsDisposed)
                return;

            outBox.Text += value + Environment.NewLine;
            outBox.Refresh();
        }
    }
}
