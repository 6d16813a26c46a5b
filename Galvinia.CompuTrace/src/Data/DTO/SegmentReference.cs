/*
 * Links a segment to a reference number of at most 20 characters, keyed by its own Guid. A copy
 * constructor copies the three values from an ISegmentReference.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class SegmentReference : DomainKeyEntity, ISegmentReference, INullableGuid
    {
        public SegmentReference() : base()
        {
        }

        public SegmentReference(ISegmentReference source) : base()
        {
            if (null != source)
            {
                this.SegmentReferenceID = source.SegmentReferenceID;
                this.SegmentID = source.SegmentID;
                this.ReferenceNumber = source.ReferenceNumber;
            }
        }

        [Required]
        public virtual Guid SegmentReferenceID { get; set; }

        [Required]
        public virtual Guid SegmentID { get; set; }

        /// <summary>
        /// An empty string fails Required, and a 21-character number fails MaxLength.
        /// </summary>
        [Required]
        [MaxLength(20)]
        public virtual string ReferenceNumber { get; set; }
    }
}
