/*
 * Maps a link row that pairs a ConnectionID with one integer MIQUsageMarkingID under its own Guid
 * key. It navigates both to the connection's MIQ specification and to the marking.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("ConnectionMIQUsageMarking")]
    public class ConnectionMIQUsageMarking
    {
        public Guid ConnectionMIQUsageMarkingID { get; set; }

        public Guid ConnectionID { get; set; }

        public int MIQUsageMarkingID { get; set; }

        public virtual ConnectionMIQSpecification ConnectionMIQSpecification { get; set; }

        public virtual MIQUsageMarking MIQUsageMarking { get; set; }
    }
}
