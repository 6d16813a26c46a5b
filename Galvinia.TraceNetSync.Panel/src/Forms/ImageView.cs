/*
 * Holds a circuit ID, a temp file path, a display name and the image decoded from that file.
 */
using System.Drawing;
using System.IO;

namespace Galvinia.TraceNetSync.Panel.Forms {
    public class ImageView {
        private Image image = null;
        /// <summary>
        /// Taken from the display name, not the temp path, e.g. "disk.iso" gives "disk".
        /// </summary>
        public string ISO { get { return Path.GetFileNameWithoutExtension(filename); } }
        private int _circuitID { get; }
        private string tmpPath { get; }
        private string filename { get; }


        public ImageView(int circuitID, string tempPath, string displayName) {
            _circuitID = circuitID;
            tmpPath = tempPath;
            filename = displayName;
            // The file is read fully and closed before decoding.
            image = Image.FromStream(new MemoryStream(File.ReadAllBytes(tempPath)));
        }

        public Image GetImage() { return image; }

        public string GetPath() { return tmpPath; }

        public int GetCircuitID() { return _circuitID; }

        public string GetFilename() { return filename; }
    }
}
