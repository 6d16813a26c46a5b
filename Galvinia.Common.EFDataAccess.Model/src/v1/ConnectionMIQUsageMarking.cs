/*
 * Usage marking attached to a connection's MIQ data. It keeps a ConnectionID but navigates to
 * ConnectionMIQSpecification rather than to Connection, plus a required MIQUsageMarking lookup.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;

    public class ConnectionMIQUsageMarking
    {
        public System.Guid ConnectionMIQUsageMarkingID { get; set; }
        public System.Guid ConnectionID { get; set; }
        public int MIQUsageMarkingID { get; set; }
    
        public virtual ConnectionMIQSpecification ConnectionMIQSpecification { get; set; }
        public virtual MIQUsageMarking MIQUsageMarking { get; set; }
    }
}
