using System;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data
{
    public class VisiTraceCircuitDataView : List<CircuitDataView>
    {
        /// <summary>
        /// The list starts with the given circuits in order; a null sequence makes AddRange throw.
        /// The project properties below stay unset until assigned.
        /// </summary>
        public VisiTraceCircuitDataView(IEnumerable<CircuitDataView> circuits)
        {
            this.AddRange(circuits);
        }
        public Guid ProjectID { get; set; }
        public string ProjectName { get; set; }
        public string ProjectNumber { get; set; }
    }
}
