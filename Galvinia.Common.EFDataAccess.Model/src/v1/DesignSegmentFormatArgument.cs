/*
 * Ties one string argument and an integer position to a design segment, through both the
 * DesignSegmentID key and the DesignSegment reference.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class DesignSegmentFormatArgument
    {
        public System.Guid DesignSegmentFormatArgumentID { get; set; }
        public System.Guid DesignSegmentID { get; set; }
        public int FormatPosition { get; set; }
        public string FormatArgument { get; set; }
    
        public virtual DesignSegment DesignSegment { get; set; }
    }
}
