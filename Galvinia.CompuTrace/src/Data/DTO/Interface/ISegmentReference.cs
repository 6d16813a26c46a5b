/*
 * Attaches a reference number of up to 20 characters to a segment by SegmentID. A segment can hold
 * several, since ISegment lists SegmentReferences.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ISegmentReference : INullableGuid
    {
        #region Attributes
        [Required]
        Guid SegmentReferenceID { get; set; }

        [Required]
        Guid SegmentID { get; set; }

        [Required]
        [MaxLength(20)]
        string ReferenceNumber { get; set; }

        #endregion
    }
}
