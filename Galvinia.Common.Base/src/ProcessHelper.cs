using System;

#region External Processes
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
#endregion

namespace Galvinia.Common.Base
{
    /// <summary>
    /// Represents helper utilities for external processes
    /// </summary>
    /// https://stackoverflow.com/questions/5752346/prompt-a-running-process-to-focus-to-its-window
    public class ProcessHelper
    {
        /// <summary>
        ///  handle to window
        /// </summary>
        /// <param name="hWnd"></param>
        /// <returns></returns>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Opens a document with the program the desktop associates with it. Mono 6 no longer hands a document to
        /// the desktop's opener itself (mono/mono#17204), so on Unix it goes to xdg-open (Debian's xdg-utils),
        /// with the Windows separators the client's paths carry (MONO_IOMAP reads them) made Unix ones.
        /// </summary>
        public static Process OpenDocument(string path)
        {
            return Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", "\"" + path.Replace('\\', '/') + "\"") : new ProcessStartInfo(path));
        }

        /// <summary>
        /// Sources via https://stackoverflow.com/questions/5752346/prompt-a-running-process-to-focus-to-its-window
        /// </summary>
        /// <param name="process"></param>
        public static void SetFocusToExternalApp(Process process)
        {
            // MainWindowHandle is zero when the process has no visible main window; the call then
            // has no window to bring forward.
            // user32's SetForegroundWindow is Windows only; elsewhere the desktop gives the opened
            // window its focus.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                return;
            }
            var h = process.MainWindowHandle;
            // Short pause before asking Windows to switch focus to the window.
            Thread.Sleep(100);
            SetForegroundWindow(h);
        }
    }
}
