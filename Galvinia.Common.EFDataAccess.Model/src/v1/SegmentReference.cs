/*
 * Attaches a reference number string to one segment; a segment can have many of these.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class SegmentReference
    {
        public System.Guid SegmentReferenceID { get; set; }
        public System.Guid SegmentID { get; set; }
        public string ReferenceNumber { get; set; }
    
        public virtual Segment Segment { get; set; }
    }
}
