using System.IO;
using System.Linq;

namespace Galvinia.Common.Base.FileAccess
{
    /// <summary>
    /// This class handles managed code access to report files and folders.
    /// </summary>
    public class ReportFileAccess
    {
        const string TEMP_FOLDER = "CompuTrace";

        /// <summary>
        /// Returns the full path of the "CompuTrace Design Suite" folder in the temp folder of the user.
        /// Creates the folder if it doesn't exist
        /// </summary>
        /// <returns>The string path of the default reporting folder in the users temp folder named "CompuTrace Design Suite"</returns>
        public static string GetDefaultReportDirectoryPath()
        {
            // GetTempPath returns a path ending in a backslash, so no separator is added here.
            // CreateDirectory leaves an existing folder as it is and raises no error.
            string folderPath = string.Format("{0}{1}", Path.GetTempPath(), "CompuTrace Design Suite");
            Directory.CreateDirectory(folderPath);
            return folderPath;
        }

        /// <summary>
        /// Sanitizes a path such that all invalid characters are removed.
        /// </summary>
        /// <param name="path">The path to sanitize.</param>
        /// <returns>a string without invalid folder name characters</returns>
        public static string GetWindowsSafePathName(string path)
        {
            // Each invalid character becomes a dash: "a/b:c" gives "a-b-c", and "a//b" gives
            // "a--b". Backslash is among the invalid characters, so the result stays a single path
            // segment. A null argument throws.
            return string.Join("-", path.Split(Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// Generates a full report path.
        /// Also creates the full directory information
        /// </summary>
        /// <param name="directory">The root folder</param>
        /// <param name="projectName">The subfolder for the project name</param>
        /// <param name="circuitName">The subfolder for the optional circuit name</param>
        /// <param name="fileName">The final file name</param>
        /// <returns>The full path created from inputs given</returns>
        public static string GetReportFullPath(string directory, string projectName, string circuitName, string fileName)
        {
            projectName = GetWindowsSafePathName(projectName);
            fileName = GetWindowsSafePathName(fileName);
            circuitName = string.IsNullOrEmpty(circuitName) ? circuitName : GetWindowsSafePathName(circuitName);

            // Creates every missing folder in the chain before the path is returned, so the caller
            // can write the file at once; the file itself is not created.
            Directory.CreateDirectory(string.Format(@"{0}\{1}", directory, GetReportSubPath(projectName, circuitName)));

           // Example: "C:\Temp", "P1", "C2", "r.pdf" gives "C:\Temp\P1\C2\r.pdf"; with a null or
           // empty circuit name it gives "C:\Temp\P1\r.pdf".
           return string.Format(@"{0}\{1}\{2}", directory, GetReportSubPath(projectName, circuitName), fileName);
        }

        /// <summary>
        /// Returns path for sub folders made of the following format
        /// (%projectName%\%circuitName%). If the circuitName is null or empty
        /// then the format of this method becomes (%projectName%) and the subfolder
        /// structure created will not have the circuit folder.
        /// </summary>
        /// <param name="projectName">name of the project</param>
        /// <param name="circuitName">optional circuit name</param>
        /// <returns>sub folder path</returns>
        private static string GetReportSubPath(string projectName, string circuitName)
        {
            if (string.IsNullOrEmpty(circuitName))
            {
                return string.Format(@"{0}", projectName);
            }

            return string.Format(@"{0}\{1}", projectName, circuitName);
        }
    }
}
