/*
 * Holds one required reference number of up to 20 characters for a segment. A segment can have
 * many of these through its SegmentReferences collection, and SegmentID matches Segment's key
 * name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("SegmentReference")]
    public class SegmentReference
    {
        public Guid SegmentReferenceID { get; set; }

        public Guid SegmentID { get; set; }

        [Required]
        [StringLength(20)]
        public string ReferenceNumber { get; set; }

        public virtual Segment Segment { get; set; }
    }
}
