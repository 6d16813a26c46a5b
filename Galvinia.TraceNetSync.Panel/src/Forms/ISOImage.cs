/*
 * Resolves an ISO path: a file under a relative "ISOs" folder that exists beneath the optional
 * package root is copied to a fixed temp folder and that copy is used, otherwise the given path is
 * kept. GetPath, ISOName and isPackageISO report the result.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Galvinia.TraceNetSync.Panel.Properties;

namespace Galvinia.TraceNetSync.Panel.Forms {
    public class ISOImage {
        private string ISOPath;
        private bool packageISO = false;
        public ISOImage(string path, string applicationPackagePath = null, string circuitName = null) {
            // Only an exact "ISOs" directory part qualifies, e.g. "ISOs/a.iso" does but
            // "x/ISOs/a.iso" does not.
            packageISO = Path.GetDirectoryName(path) == "ISOs";

            // With no package root the path is used as given; forward slashes become backslashes.
            string absolutePath = Path.Combine(applicationPackagePath ?? String.Empty, path).Replace('/', '\\');

            if (packageISO && File.Exists(absolutePath)) {
                string tempPath = Path.Combine(Path.GetTempPath(), "TraceNet Sync", "ISOs", Path.GetFileName(path));

                if (!Directory.Exists(Path.GetDirectoryName(tempPath))) {
                    Directory.CreateDirectory(Path.GetDirectoryName(tempPath));
                }

                try {
                    // Overwrites an earlier copy with the same name.
                    File.Copy(absolutePath, tempPath, true);
                    ISOPath = tempPath;
                } catch (Exception e) {
                    // On failure the user is told, ISOPath stays null and ISOName then returns
                    // null too.
                    MessageBox.Show(e.Message, Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ISOPath = null;
                    packageISO = false;
                }
            } else {
                ISOPath = path;
                packageISO = false;
            }

        }

        public string ISOName {
            get {
                if (ISOPath == null) return null;

                return Path.GetFileName(ISOPath);
            }
        }

        public string GetPath() { return ISOPath; }
        public bool isPackageISO() { return packageISO; }
    }

}
