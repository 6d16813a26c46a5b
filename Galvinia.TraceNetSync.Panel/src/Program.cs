/*
 * Starts the Windows Forms application on a single-threaded apartment thread and runs the Main
 * form's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Galvinia.TraceNetSync.Panel
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
