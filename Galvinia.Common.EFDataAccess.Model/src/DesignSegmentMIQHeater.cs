/*
 * Maps a join row pairing one MIQ heater with one designed segment under its own Guid key. The
 * heater reaches all of its pairings through DesignSegmentMIQHeaters.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignSegmentMIQHeater")]
    public class DesignSegmentMIQHeater
    {
        public Guid DesignSegmentMIQHeaterID { get; set; }

        public Guid DesignMIQHeaterID { get; set; }

        public Guid DesignSegmentID { get; set; }

        public virtual DesignMIQHeater DesignMIQHeater { get; set; }

        public virtual DesignSegment DesignSegment { get; set; }
    }
}
