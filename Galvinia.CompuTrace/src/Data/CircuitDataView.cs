/*
 * Holds one circuit's identifiers, name, template and default flags, and owner display name for
 * circuit list views.
 */
using System;

namespace Galvinia.CompuTrace.Data
{
    public class CircuitDataView
    {
        public Guid CircuitID { get; set; }
        public Guid ProjectID { get; set; }
        public string CircuitName { get; set; }
        public bool IsTemplate { get; set; }
        public bool IsDefaultCircuit { get; set; }
        public string OwnerName { get; set; }
    }
}
