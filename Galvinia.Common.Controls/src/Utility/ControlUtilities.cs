/*
 * Runs a delegate while a wait cursor shows on one control and across the application, restoring
 * both in a finally block even when the delegate throws. Both overloads share the static depth
 * counter, so nested calls leave the application wait cursor on until the outermost call ends.
 */
namespace Galvinia.Common.Controls.Utility
{
    using System;
    using System.Windows.Forms;

    public static class ControlUtilities
    {
        /// <summary>
        /// Number of wait-cursor calls still running, shared by all controls; nested calls go 1, 2,
        /// back to 1, and only reaching 0 clears the application wait cursor.
        /// </summary>
        private static int depth;

        public static void SafeUseWaitCursor(this Control control, Action action)
        {
            depth++;
            Application.UseWaitCursor = true;
            control.Cursor = Cursors.WaitCursor;
            try
            {
                action();
            }
            finally
            {
                depth--;
                // This sets Default, not the control's earlier cursor, on every exit, including
                // inner nested calls.
                control.Cursor = Cursors.Default;
                if (depth == 0)
                {
                    Application.UseWaitCursor = false;
                }
            }
        }

        public static T SafeUseWaitCursor<T>(this Control control, Func<T> func)
        {
            depth++;
            Application.UseWaitCursor = true;
            control.Cursor = Cursors.WaitCursor;
            try
            {
                // The finally block runs after func returns its value, so the cursors reset before
                // the caller receives it.
                return func();
            }
            finally
            {
                depth--;
                control.Cursor = Cursors.Default;
                if (depth == 0)
                {
                    Application.UseWaitCursor = false;
                }
            }
        }
    }
}
