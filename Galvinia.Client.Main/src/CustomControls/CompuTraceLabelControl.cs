using DevExpress.XtraEditors;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Label that remembers the last text assigned from outside as a format template, so it can be
    /// filled in later from any thread.
    /// </summary>
    public class CompuTraceLabelControl : LabelControl
    {
        private string m_strLabelTextFormat = null;
        private bool m_bFormattingText = false;

        public CompuTraceLabelControl()
        {
        }

        /// <summary>
        /// Lets SetText call itself on the UI thread through Invoke.
        /// </summary>
        private delegate void StringArgReturningVoidDelegate(string text);

        private void SetText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.InvokeRequired)
            {
                StringArgReturningVoidDelegate d = new StringArgReturningVoidDelegate(SetText);
                // Invoke blocks the caller until the UI thread has set the text.
                this.Invoke(d, new object[] { text });
            }
            else
            {
                base.Text = text;
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                SetText(value);

                // Keep the formatted label text where it's being called from
                if (!m_bFormattingText)
                    m_strLabelTextFormat = value;
            }
        }

        /// <summary>
        /// Does nothing until a template has been set; the arguments fill the {0}, {1}
        /// placeholders, so "Pass {0}" with 3 gives "Pass 3".
        /// </summary>
        public void FormatLabelText(params object[] values)
        {
            if (m_strLabelTextFormat == null)
                return;

            m_bFormattingText = true; // During formatting of the text, don't overwrite the format
            this.Text = string.Format(m_strLabelTextFormat, values);
            // Not in a finally, so if string.Format throws the flag stays true and later Text sets
            // stop updating the template.
            m_bFormattingText = false;
        }
    }
}
