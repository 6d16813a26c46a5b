/*
 * Walks up from a directory through each ancestor and looks for a relative path there; the
 * two-argument overload looks only for a file.
 */
using System.IO;

namespace System.IO
{
    // providing System.IO.DirectoryInfo extension methods
    public static class DirectoryInfoExtensions
    {
        // overload with default parameter
        public static string FindPathInParents(this DirectoryInfo directory, string relativePath) {
            return directory.FindPathInParents(relativePath, false);
        }
        public static string FindPathInParents(this DirectoryInfo directory, string relativePath, bool isDirectory) {
            // The nearest directory is checked first, so the closest match wins; the loop ends
            // after the root, whose Parent is null, and then null is returned.
            for (DirectoryInfo parentDir = directory; parentDir != null; parentDir = parentDir.Parent) {
                string combinedPath = Path.Combine(parentDir.FullName, relativePath);
                if (isDirectory ? Directory.Exists(combinedPath) : File.Exists(combinedPath)) {
                    return combinedPath;
                }
            }
            return null;
        }
    }
}
