/*
 * Join row linking one design segment to one design heater set. Both foreign key Guids sit beside
 * their matching references, and the row also has its own DesignSegmentHeaterSetID.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class DesignSegmentHeaterSet
    {
        public System.Guid DesignSegmentHeaterSetID { get; set; }
        public System.Guid DesignSegmentID { get; set; }
        public System.Guid DesignHeaterSetID { get; set; }
    
        public virtual DesignHeaterSet DesignHeaterSet { get; set; }
        public virtual DesignSegment DesignSegment { get; set; }
    }
}
