/*
 * Join row linking one design segment to one design MIQ heater. Both foreign key Guids sit beside
 * their matching references, and the row also has its own DesignSegmentMIQHeaterID.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class DesignSegmentMIQHeater
    {
        public System.Guid DesignSegmentMIQHeaterID { get; set; }
        public System.Guid DesignMIQHeaterID { get; set; }
        public System.Guid DesignSegmentID { get; set; }
    
        public virtual DesignMIQHeater DesignMIQHeater { get; set; }
        public virtual DesignSegment DesignSegment { get; set; }
    }
}
