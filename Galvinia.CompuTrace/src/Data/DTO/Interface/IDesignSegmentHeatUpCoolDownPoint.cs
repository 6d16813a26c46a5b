/*
 * Contract for one temperature and time point of a design segment, with a flag for phase change
 * points.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignSegmentHeatUpCoolDownPoint : INullableGuid
    {
        [Required]
        Guid DesignSegmentHeatUpCoolDownPointID { get; set; }
        [Required]
        Guid DesignSegmentID { get; set; }
        /// <summary>
        /// Required never fails on a non-nullable Double, so 0 is accepted for both temperature and
        /// time.
        /// </summary>
        [Required]
        Double Temperature { get; set; }
        [Required]
        Double Time { get; set; }
        [Required]
        Boolean IsPhaseChangePoint { get; set; }
    }
}
