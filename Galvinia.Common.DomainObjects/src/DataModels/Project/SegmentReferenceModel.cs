/*
 * Attaches a reference number of up to 20 non-blank characters to a segment under its own ID.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class SegmentReferenceModel
    {
        [Required]
        public System.Guid SegmentReferenceID { get; set; }
        [Required]
        public System.Guid SegmentID { get; set; }
        [Required]
        [MaxLength(20)]
        public string ReferenceNumber { get; set; }
    }
}
