using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Galvinia.TraceNetSync.Panel.Properties;

namespace Galvinia.TraceNetSync.Panel
{
    /// <summary>
    /// Turns a one-page PDF drawing into a PNG with pdftoppm (poppler-utils), the longest edge
    /// scaled to Constants.LargestEdgeLength pixels.
    /// </summary>
    public static class ConvertImage
    {
        /// <summary>
        /// Returns the path of the PNG, written to a new folder under the temporary folder. Throws
        /// when the PDF has more than one page or pdftoppm fails.
        /// </summary>
        public static string ConvertPdfToPng(string pdfPath)
        {
            string directory = Path.Combine(Path.GetTempPath(), Constants.ApplicationDataDirectory, Path.GetRandomFileName());
            Directory.CreateDirectory(directory);

            // Pages 1 and 2 only: a second page is enough to tell a multi-page PDF.
            var startInfo = new ProcessStartInfo("pdftoppm",
                string.Format("-png -scale-to {0} -f 1 -l 2 \"{1}\" \"{2}\"", Constants.LargestEdgeLength, pdfPath, Path.Combine(directory, "page")))
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardError = true
            };

            using (Process process = Process.Start(startInfo))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new Exception(error.Trim());
                }
            }

            string[] pages = Directory.GetFiles(directory, "*.png");
            if (pages.Length > 1)
            {
                throw new Exception(Resources.multipagePdfMessage);
            }

            return pages.SingleOrDefault();
        }
    }
}
