/*
 * Maps a join row pairing a designed segment with a designed heater set under its own Guid key. A
 * heater set can span several segments this way.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignSegmentHeaterSet")]
    public class DesignSegmentHeaterSet
    {
        public Guid DesignSegmentHeaterSetID { get; set; }

        public Guid DesignSegmentID { get; set; }

        public Guid DesignHeaterSetID { get; set; }

        public virtual DesignHeaterSet DesignHeaterSet { get; set; }

        public virtual DesignSegment DesignSegment { get; set; }
    }
}
