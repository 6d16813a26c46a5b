/*
 * Join contract tying a design segment to a design MIQ heater through Guid keys, with its own Guid
 * row key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignSegmentMIQHeater : INullableGuid
    {
        [Required]
        Guid DesignSegmentMIQHeaterID { get; set; }
        [Required]
        Guid DesignMIQHeaterID { get; set; }
        [Required]
        Guid DesignSegmentID { get; set; }
    }
}
