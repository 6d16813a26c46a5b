/*
 * Maps one required string argument of at most 50 characters that belongs to a designed segment.
 * FormatPosition places it among that segment's arguments.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignSegmentFormatArgument")]
    public class DesignSegmentFormatArgument
    {
        public Guid DesignSegmentFormatArgumentID { get; set; }

        public Guid DesignSegmentID { get; set; }

        public int FormatPosition { get; set; }

        [Required]
        [StringLength(50)]
        public string FormatArgument { get; set; }

        public virtual DesignSegment DesignSegment { get; set; }
    }
}
