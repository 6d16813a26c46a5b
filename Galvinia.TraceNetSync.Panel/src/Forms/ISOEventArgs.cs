/*
 * Carries a circuit ID with a path and file name as event data; all three are set once in the
 * constructor and are read-only.
 */
using System;

namespace Galvinia.TraceNetSync.Panel.Forms {
    public class ISOEventArgs : EventArgs {
        public int CircuitID { get; }
        public string Path { get; }
        public string Filename { get; }

        public ISOEventArgs(int circuitID, string path, string filename) {
            CircuitID = circuitID;
            Path = path;
            Filename = filename;
        }
    }
}
