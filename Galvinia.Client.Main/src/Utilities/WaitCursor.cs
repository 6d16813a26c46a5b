using System;
using System.Windows.Forms;

namespace Galvinia.Client.Main.Utilities
{
    /// <summary>
    /// Shows the wait cursor for the lifetime of a using block and restores the previous cursor on dispose.
    /// </summary>
    public sealed class WaitCursor : IDisposable
    {
        private readonly Cursor m_previousCursor;

        public WaitCursor()
        {
            m_previousCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = m_previousCursor;
        }
    }
}
