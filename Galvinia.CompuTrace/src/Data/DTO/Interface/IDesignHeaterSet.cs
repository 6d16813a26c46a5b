/*
 * Contract for one heater set in a connection design, with its length, operating watts and
 * currents, and lists of its breakers, MIQ heaters and segment links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignHeaterSet : INullableGuid
    {
        [Required]
        Guid DesignHeaterSetID { get; set; }
        [Required]
        Guid DesignConnectionID { get; set; }
        /// <summary>
        /// Optional, at most 50 characters.
        /// </summary>
        [MaxLength(50)]
        string HeaterSetName { get; set; }
        [Required]
        double Length { get; set; }
        [Required]
        double OperatingWatts { get; set; }
        [Required]
        double OperatingCurrent { get; set; }
        [Required]
        double MaximumCurrent { get; set; }
        /// <summary>
        /// Nullable, unlike the required currents above, so a heater set may carry neither value.
        /// </summary>
        double? CurrentBOW { get; set; }
        double? CurrentTOW { get; set; }

        List<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
        List<DesignMIQHeater> DesignMIQHeaters { get; set; }
        List<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
    }
}
