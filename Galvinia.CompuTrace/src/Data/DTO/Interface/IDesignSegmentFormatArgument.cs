/*
 * Contract for one positioned text argument tied to a design segment, with validation rules on its
 * members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignSegmentFormatArgument : INullableGuid
    {
        [Required]
        Guid DesignSegmentFormatArgumentID { get; set; }
        [Required]
        Guid DesignSegmentID { get; set; }
        [Required]
        Int32 FormatPosition { get; set; }
        /// <summary>
        /// Rejects null, empty or whitespace-only text and more than 50 characters.
        /// </summary>
        [Required]
        [MaxLength(50)]
        String FormatArgument { get; set; }
    }
}
