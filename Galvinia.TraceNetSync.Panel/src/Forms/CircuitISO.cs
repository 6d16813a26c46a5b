using System.Collections.Generic;
using System.Linq;

namespace Galvinia.TraceNetSync.Panel.Forms {
    /// <summary>
    /// One circuit offered in the ISO assignment dialog with the drawings assigned to it.
    /// </summary>
    public class CircuitISO {
        private readonly int circuitID;
        private readonly List<ISOImage> ISOs;

        public CircuitISO(int circuitID, string circuitName, string processTag, List<ISOImage> ISOs) {
            this.circuitID = circuitID;
            CircuitName = circuitName;
            ProcessTag = processTag;
            this.ISOs = ISOs ?? new List<ISOImage>();
        }

        public string CircuitName { get; }
        public string ProcessTag { get; }

        public int GetCircuitID() { return circuitID; }

        /// <summary>
        /// The list itself, so the dialog can add and remove drawings.
        /// </summary>
        public List<ISOImage> GetISOs() { return ISOs; }

        /// <summary>
        /// Drawings whose package copy could not be made have no path and are left out.
        /// </summary>
        public IEnumerable<string> GetISOPaths() { return ISOs.Select(i => i.GetPath()).Where(p => p != null); }
    }
}
