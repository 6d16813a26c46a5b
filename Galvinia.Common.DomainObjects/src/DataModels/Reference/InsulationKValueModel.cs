/*
 * Pairs an insulation type with a thermal conductivity at one integer temperature, KValueTemp;
 * nothing here limits a type to a single row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class InsulationKValueModel
    {

        [Required]
        public Guid InsulationKValueID { get; set; }

        
        [Required]
        public Guid InsulationTypeID { get; set; }

        
        [Required]
        public int KValueTemp { get; set; }

        
        [Required]
        public double ThermalConductivity { get; set; }

    }
}
