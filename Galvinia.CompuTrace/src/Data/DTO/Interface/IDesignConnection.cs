/*
 * Contract for the design result of one connection, keyed by ConnectionID, with an error lookup, a
 * pass count, operating and maximum currents, and the heater sets produced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IDesignConnection : INullableGuid
    {
        [Required]
        Guid ConnectionID { get; set; }
        [Required]
        int DesignErrorID { get; set; }
        [Required]
        int NumberOfPasses { get; set; }
        [Required]
        double OperatingCurrent { get; set; }
        [Required]
        double MaximumCurrent { get; set; }

        DesignError DesignError { get; set; }
        List<DesignHeaterSet> DesignHeaterSets { get; set; }
    }
}
