/*
 * Join contract tying a design segment to a design heater set by their Guid keys, plus its own
 * Guid row key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignSegmentHeaterSet : INullableGuid
    {
        [Required]
        Guid DesignSegmentHeaterSetID { get; set; }
        [Required]
        Guid DesignSegmentID { get; set; }
        [Required]
        Guid DesignHeaterSetID { get; set; }
    }
}
