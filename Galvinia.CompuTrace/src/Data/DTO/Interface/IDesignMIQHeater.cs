/*
 * Contract for one MIQ heater in a designed heater set: its cable, length, optional tag number and
 * order, plus its segment link rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignMIQHeater : INullableGuid
    {
        [Required]
        Guid DesignMIQHeaterID { get; set; }
        [Required]
        Guid DesignHeaterSetID { get; set; }
        [Required]
        int CableID { get; set; }
        [Required]
        double Length { get; set; }
        [MaxLength(50)]
        string TagNumber { get; set; }
        /// <summary>
        /// A required integer position; this interface does not enforce uniqueness within a heater
        /// set.
        /// </summary>
        [Required]
        int HeaterOrder { get; set; }

        Cable Cable { get; set; }
        List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
    }
}
