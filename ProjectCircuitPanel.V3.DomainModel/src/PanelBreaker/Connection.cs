using System;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    // Domain mirrors of the Domain.ProjectCircuit.Panel entities of the same names; they are
    // navigation targets only and carry their keys.

    public class Connection
    {
        public Guid ConnectionID { get; set; }

        public Guid CircuitID { get; set; }

        public string ConnectionName { get; set; }

        public int? CableFamilyID { get; set; }
    }

    public class DesignConnection
    {
        public Guid ConnectionID { get; set; }

        public double OperatingCurrent { get; set; }

        public double MaximumCurrent { get; set; }
    }

    public class CableFamily
    {
        public int CableFamilyID { get; set; }

        public string CableFamilyName { get; set; }
    }

    public class DesignSegment
    {
        public Guid SegmentID { get; set; }

        public int? SelectedCableID { get; set; }
    }
}
