/*
 * Contract for one thermal conductivity value of an insulation type at a given integer
 * temperature.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IInsulationKValue : INullableGuid
    {
        [Required]
        Guid InsulationKValueID { get; set; }
        [Required]
        Guid InsulationTypeID { get; set; }
        [Required]
        Int32 KValueTemp { get; set; }
        [Required]
        Double ThermalConductivity { get; set; }
    }
}
