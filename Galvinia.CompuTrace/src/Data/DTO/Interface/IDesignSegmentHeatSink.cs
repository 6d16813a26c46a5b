/*
 * Contract linking a design segment to a heat sink, with an optional heat loss value and a
 * required allocation per heat sink.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignSegmentHeatSink : INullableGuid
    {
        [Required]
        Guid SegmentHeatSinkID { get; set; }
        Double? HeatLossPerHeatSink { get; set; }
        [Required]
        Double AllocationPerHeatSink { get; set; }
    }
}
